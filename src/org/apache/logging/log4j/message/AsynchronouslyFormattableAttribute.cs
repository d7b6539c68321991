/*
 * Wraps the AsynchronouslyFormattable annotation as a .NET attribute with no elements, so it only
 * marks the type it is applied to. Usage is limited to classes, structs, enums, interfaces and
 * delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.message
{
	/// <summary>
	///   <para>Indicates that messages of the annotated type can be safely formatted asynchronously.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.message.AsynchronouslyFormattable" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class AsynchronouslyFormattableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.message.AsynchronouslyFormattable
	{

		// Hidden from editor browsing. It binds the base to the annotation class through this()
		// and then passes in the definition array.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public AsynchronouslyFormattableAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so C# code can write the attribute without arguments.
		public AsynchronouslyFormattableAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.message.AsynchronouslyFormattable>.Value)
		{
		}
	}
}
