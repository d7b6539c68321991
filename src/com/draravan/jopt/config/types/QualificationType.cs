/*
 * Declares the common type of four qualification kinds, which Jackson tells apart by a property
 * inside the JSON object itself.
 */
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	// Polymorphic Qualification type; the "typeName" property selects the concrete subtype.
	[JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NAME, include = JsonTypeInfo.As.__Enum.EXISTING_PROPERTY, property = "typeName")]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(TypeQualification), "name", "Type" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(TypeWithExpertiseQualification), "name", "TypeWithExpertise" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(UKPostCodeQualification), "name", "UKPostCodeQualification" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", typeof(ZoneNumberQualification), "name", "ZoneNumberQualification" }
		}
	})]
	public interface QualificationType
	{
		// On reading, the JSON typeName must equal a registered name; for example,
		// "TypeWithExpertise" selects TypeWithExpertiseQualification. Two of the names drop the
		// Qualification suffix and two keep it. With EXISTING_PROPERTY Jackson writes no type id
		// of its own, so any typeName in the output comes from the subtype's own properties.
		string typeName();
	}
}
