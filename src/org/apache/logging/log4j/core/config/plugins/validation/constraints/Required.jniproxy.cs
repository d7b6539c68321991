/*
 * Wraps the Required validation annotation as a .NET attribute for fields and parameters. It holds
 * one message string under a key of the IKVM annotation base, read through either the interface
 * method or a hidden property.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins.validation.constraints
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.validation.constraints.Required" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class RequiredAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.validation.constraints.Required
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public RequiredAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so the attribute can be written bare or with message given as a named property.
		public RequiredAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.validation.constraints.Required>.Value)
		{
		}

		string org.apache.logging.log4j.core.config.plugins.validation.constraints.Required.message()
		{
			// The interface method and the property getter read the same message key, so both see
			// what the setter stored.
			return (global::System.String)this.getValue("message");
		}

		[global::IKVM.Attributes.HideFromJava]
		public string message
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)this.getValue("message");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Writes the message key that both readers above use.
				base.setValue("message", value);
			}
		}
	}
}
