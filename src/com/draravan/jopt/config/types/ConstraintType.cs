/*
 * Sets the JSON contract shared by the constraint kinds: Jackson reads the existing "typeName"
 * property of the input to pick which concrete class to create. The registration maps nine names
 * to classes. For example, "Type" maps to TypeConstraint and "ZoneNumberConstraint" maps to
 * ZoneNumberConstraint. Under Jackson's default settings, a name outside this list fails
 * deserialization.
 */
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	// Polymorphic Constraint type; the "typeName" property selects the concrete subtype.
	[JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NAME, include = JsonTypeInfo.As.__Enum.EXISTING_PROPERTY, property = "typeName")]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(BindingResourceConstraint), "name", "BindingResource" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(ExcludingResourceConstraint), "name", "ExcludingResource" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(ConnectedConstraint), "name", "ConnectedConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(NodeColorMultiRouteConstraint), "name", "NodeColorMultiRouteConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(ResourceLocationConstraint), "name", "ResourceLocationConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(TypeConstraint), "name", "Type" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(TypeWithExpertiseConstraint), "name", "TypeWithExpertise" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(UKPostCodeConstraint), "name", "UKPostCodeConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(ZoneNumberConstraint), "name", "ZoneNumberConstraint" }
		}
	})]
	public interface ConstraintType
	{
		// Gives the kind's name. For a value to read back as the same class, this must match the
		// name registered above.
		string typeName();
	}
}
