/*
 * Declares a date rule that tests whether a local date-time falls on it, and makes value equality
 * part of its contract. Jackson writes the concrete rule type by name into a typeName property and
 * reads it back through the subtype list on the interface.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge.time
{


// Jackson writes each rule with a typeName property holding one of the listed names and uses that
// name to pick the class when reading. For example, typeName Range.WeekDay is read as the WeekDay
// type nested in RangeDef, and Day as the Day type nested in DayDef. A new implementation must be
// added to this list, or its name cannot be resolved when reading.
[global::IKVM.Attributes.SourceFileAttribute("DateDef.java")]
[global::com.fasterxml.jackson.annotation.JsonTypeInfo(use=global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.__Enum.NAME, include=global::com.fasterxml.jackson.annotation.JsonTypeInfo.As.__Enum.PROPERTY, property="typeName")]
[global::com.fasterxml.jackson.annotation.JsonSubTypes(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;", "value", new object[] { (byte)91,
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/AnyDef, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Any" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/DayDef+Day, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Day" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/DayDef+DayMonth, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "DayMonth" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/DayDef+DayMonthYear, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "DayMonthYear" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/DayDef+WeekDay, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "WeekDay" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/RangeDef+Day, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Range.Day" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/RangeDef+DayMonth, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Range.DayMonth" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/RangeDef+DayMonthYear, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Range.DayMonthYear" },
    new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/nodeedge/time/RangeDef+WeekDay, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Range.WeekDay" } } })]
public interface DateDef
{
    // Answers whether the given local date-time satisfies this rule. It takes no time zone, so it
    // works on the wall-clock value as passed.
    bool isOn(global::java.time.LocalDateTime time);

    // equals and hashCode are redeclared to make value equality part of the contract. Two rules
    // that are equal must return the same hash code, or hash-based sets and maps holding rules
    // will misbehave.
    bool equals(object other);

    int hashCode();
}

}
