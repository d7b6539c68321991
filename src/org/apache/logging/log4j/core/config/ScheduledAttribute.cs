/*
 * Wraps the Scheduled annotation as a .NET attribute with no elements, so applying it only marks
 * the target. Usage is limited to classes, structs, enums, interfaces and delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config
{
	/// <summary>
	///   <para>Marks a class as being a recurring task.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.Scheduled" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class ScheduledAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.Scheduled
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public ScheduledAttribute(object[] a) : this()
		{
			// Passes the definition array to the base after this() has bound it to the Scheduled
			// class literal.
			base.setDefinition(a);
		}

		// Public, so the attribute can be written with no arguments.
		public ScheduledAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.Scheduled>.Value)
		{
		}
	}
}
