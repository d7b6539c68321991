/*
 * Lets Jackson choose the concrete ElementConnectionType from the existing "typeName" property.
 * The only registered name is "Edge", which maps to EdgeElementConnection.
 */
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	// Polymorphic ElementConnection type; the "typeName" property selects the concrete subtype.
	[JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NAME, include = JsonTypeInfo.As.__Enum.EXISTING_PROPERTY, property = "typeName")]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(EdgeElementConnection), "name", "Edge" }
		}
	})]
	public interface ElementConnectionType
	{
		// This must return "Edge" for an EdgeElementConnection to read back as the same type.
		string typeName();
	}
}
