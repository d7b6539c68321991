/*
 * Wraps the ConverterKeys annotation as a .NET attribute that holds an array of key strings under
 * the value key of the IKVM annotation base. It applies to classes, structs, enums, interfaces and
 * delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.pattern
{
	/// <summary>
	///   <para>Specifies the keys that identify a pattern converter in Log4j patterns.</para>
	/// 
	///  </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.pattern.ConverterKeys" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class ConverterKeysAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.pattern.ConverterKeys
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ConverterKeysAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so in C# the keys must be passed as a string array to the constructor below.
		private ConverterKeysAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.pattern.ConverterKeys>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public ConverterKeysAttribute(string[] value) : this()
		{
			// Stores the array under value as passed.
			base.setValue("value", value);
		}

		string[] org.apache.logging.log4j.core.pattern.ConverterKeys.value()
		{
			// Casts the stored value back to string[] through object; a value of another type
			// makes the cast throw.
			return (global::System.String[])(object)this.getValue("value");
		}
	}
}
