/*
 * Wraps the PluginBuilderFactory annotation as a .NET attribute with no elements, usable only on
 * methods, so applying it just marks the method.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginBuilderFactory" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class PluginBuilderFactoryAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginBuilderFactory
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginBuilderFactoryAttribute(object[] a) : this()
		{
			// Applies the definition array after this() has bound the base to the annotation
			// class.
			base.setDefinition(a);
		}

		// Public, so the attribute takes no arguments.
		public PluginBuilderFactoryAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginBuilderFactory>.Value)
		{
		}
	}
}
