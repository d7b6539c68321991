/*
 * Wraps the PluginElement annotation as a .NET attribute for fields and parameters whose one
 * string element sits under the value key of the IKVM annotation base.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginElement" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class PluginElementAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginElement
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginElementAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so C# code must supply the string through the constructor below.
		private PluginElementAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginElement>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginElementAttribute(string value) : this()
		{
			// Stores the argument under value; no property of this class rewrites it.
			base.setValue("value", value);
		}

		string org.apache.logging.log4j.core.config.plugins.PluginElement.value()
		{
			// Reads back the value key; a stored non-string value would make the cast throw.
			return (global::System.String)this.getValue("value");
		}
	}
}
