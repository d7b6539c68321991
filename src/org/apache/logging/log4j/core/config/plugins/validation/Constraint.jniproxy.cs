/*
 * Wraps the Constraint annotation as a .NET attribute that keeps one class under the value key of
 * the IKVM annotation base.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins.validation
{
	/// <summary>
	/// Usage is limited to interfaces.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.validation.Constraint" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Interface)]
	public sealed class ConstraintAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.validation.Constraint
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ConstraintAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so a Type must be passed to the constructor below.
		private ConstraintAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.validation.Constraint>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public ConstraintAttribute(global::System.Type value) : this()
		{
			// Stores the .NET Type as given; the interface method below casts the same key to a
			// Java class.
			base.setValue("value", value);
		}

		global::java.lang.Class org.apache.logging.log4j.core.config.plugins.validation.Constraint.value()
		{
			// Returns the stored value as a Java class; no property of this class exposes it as a
			// .NET Type.
			return (global::java.lang.Class)this.getValue("value");
		}
	}
}
