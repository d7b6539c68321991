/*
 * Wraps the PluginValue annotation as a .NET attribute for fields and parameters, storing its
 * single string element under the value key of the IKVM annotation base.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginValue" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class PluginValueAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginValue
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginValueAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so the string constructor below is the only public way to create it apart from
		// the definition array.
		private PluginValueAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginValue>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginValueAttribute(string value) : this()
		{
			// Writes the string under value, the key the interface method reads.
			base.setValue("value", value);
		}

		string org.apache.logging.log4j.core.config.plugins.PluginValue.value()
		{
			// Casts the value key to string; another stored type would throw.
			return (global::System.String)this.getValue("value");
		}
	}
}
