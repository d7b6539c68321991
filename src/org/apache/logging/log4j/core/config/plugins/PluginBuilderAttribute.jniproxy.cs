/*
 * Wraps the PluginBuilderAttribute annotation as a .NET attribute for fields and parameters. It
 * keeps a string value and a sensitive flag under keys of the IKVM annotation base. The value
 * comes only from a constructor or the definition array, while sensitive has its own property.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginBuilderAttribute" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class PluginBuilderAttributeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginBuilderAttribute
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginBuilderAttributeAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so the attribute can be written without a value; the string constructor below is
		// the other way to create it.
		public PluginBuilderAttributeAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginBuilderAttribute>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginBuilderAttributeAttribute(string value) : this()
		{
			base.setValue("value", value);
		}

		string org.apache.logging.log4j.core.config.plugins.PluginBuilderAttribute.value()
		{
			// Reads the value key written by the string constructor or the definition array.
			return (global::System.String)this.getValue("value");
		}

		bool org.apache.logging.log4j.core.config.plugins.PluginBuilderAttribute.sensitive()
		{
			// The interface method and the property both read sensitive through the base's boolean
			// getter.
			return this.getBooleanValue("sensitive");
		}

		[global::IKVM.Attributes.HideFromJava]
		public bool sensitive
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("sensitive");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("sensitive", value);
			}
		}
	}
}
