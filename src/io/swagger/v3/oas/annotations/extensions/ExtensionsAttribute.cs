/*
 * Wraps the Extensions annotation as a .NET attribute that holds an array of Extension values
 * under the value key of the IKVM annotation base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace io.swagger.v3.oas.annotations.extensions
{
	/// <summary>
	///   <para>The extensions property to attach and extensions element to.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "io.swagger.v3.oas.annotations.extensions.Extensions" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
	public sealed class ExtensionsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::io.swagger.v3.oas.annotations.extensions.Extensions
	{

		// This class has no constructor argument or property for the value key, so the definition
		// array is its only way to fill it. The this() call binds the base to the annotation class
		// before the array is applied.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ExtensionsAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so the attribute can be written bare, leaving value unset by this class.
		public ExtensionsAttribute() : base(ikvm.@internal.ClassLiteral<global::io.swagger.v3.oas.annotations.extensions.Extensions>.Value)
		{
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>List of extensions</para>
		/// </returns>
		global::io.swagger.v3.oas.annotations.extensions.Extension[] io.swagger.v3.oas.annotations.extensions.Extensions.value()
		{
			// Casts the stored value to an Extension array; a value of another type makes the cast
			// throw.
			return (global::io.swagger.v3.oas.annotations.extensions.Extension[])(object)this.getValue("value");
		}
	}
}
