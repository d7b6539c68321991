/*
 * Wraps the PluginAliases annotation as a .NET attribute holding a string array under the value
 * key of the IKVM annotation base.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	/// <summary>
	/// Usage covers classes, structs, enums, fields, interfaces, parameters and delegates.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginAliases" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
	public sealed class PluginAliasesAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginAliases
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginAliasesAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so C# code must pass the aliases as an array, such as new[] { "a", "b" }, to
		// the constructor below.
		private PluginAliasesAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginAliases>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginAliasesAttribute(string[] value) : this()
		{
			// Stores the array under value as passed.
			base.setValue("value", value);
		}

		string[] org.apache.logging.log4j.core.config.plugins.PluginAliases.value()
		{
			// Casts the stored value back to string[]; a value of another type makes the cast
			// throw.
			return (global::System.String[])this.getValue("value");
		}
	}
}
