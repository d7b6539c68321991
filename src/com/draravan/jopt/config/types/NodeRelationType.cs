/*
 * Marks the polymorphic type of a NodeRelation for Jackson: the existing typeName property names
 * the subtype, with DifferentVisitor, SameVisitor and TimeWindow each mapped to its own class.
 */
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	// Polymorphic NodeRelation type; the "typeName" property selects the concrete subtype.
	[JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NAME, include = JsonTypeInfo.As.__Enum.EXISTING_PROPERTY, property = "typeName")]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(DifferentVisitorNodeRelation), "name", "DifferentVisitor" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(SameVisitorNodeRelation), "name", "SameVisitor" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(TimeWindowNodeRelation), "name", "TimeWindow" }
		}
	})]
	public interface NodeRelationType
	{
		// Written out as the type id, so it must return one of the three registered names for the
		// JSON to read back.
		string typeName();
	}
}
