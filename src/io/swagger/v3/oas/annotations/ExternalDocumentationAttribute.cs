/*
 * Exposes the ExternalDocumentation annotation to .NET as an attribute whose element values are
 * kept in the IKVM annotation base under string keys. Each element is read back by the same key it
 * was stored under. The explicit interface methods serve callers that use the annotation
 * interface. The description and url properties are hidden from Java and let C# attribute syntax
 * set and read those two keys.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using global::io.swagger.v3.oas.annotations.extensions;
using java = global::java;

#pragma warning disable 1591

namespace io.swagger.v3.oas.annotations
{
	/// <summary>
	/// Sealed and marked final. The usage flags allow it on classes, structs, enums, methods,
	/// interfaces and delegates, but not on fields or parameters.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "io.swagger.v3.oas.annotations.ExternalDocumentation" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class ExternalDocumentationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::io.swagger.v3.oas.annotations.ExternalDocumentation
	{

		// Takes all element values as one array and passes them to setDefinition. The this() call
		// runs first and binds the base to the annotation class.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ExternalDocumentationAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Binds the base to the ExternalDocumentation class literal. Because it is public, the
		// attribute can be applied with no arguments, with description or url given as named
		// properties.
		public ExternalDocumentationAttribute() : base(ikvm.@internal.ClassLiteral<global::io.swagger.v3.oas.annotations.ExternalDocumentation>.Value)
		{
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>A short description of the target documentation.</para>
		/// </returns>
		string io.swagger.v3.oas.annotations.ExternalDocumentation.description()
		{
			// Reads the description key and casts it straight to string, so a stored value of any
			// other type raises InvalidCastException.
			return (global::System.String)(object)this.getValue("description");
		}

		/// <summary>
		///   <para>A short description of the target documentation.</para>
		/// 
		///  </summary>
		[global::IKVM.Attributes.HideFromJava]
		public string description
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)(object)this.getValue("description");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Writes the same description key that both the interface method and the getter
				// read.
				base.setValue("description", value);
			}
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>The URL for the target documentation.</para>
		/// </returns>
		string io.swagger.v3.oas.annotations.ExternalDocumentation.url()
		{
			return (global::System.String)(object)this.getValue("url");
		}

		/// <summary>
		///   <para>The URL for the target documentation.</para>
		/// 
		///  </summary>
		[global::IKVM.Attributes.HideFromJava]
		public string url
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)(object)this.getValue("url");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("url", value);
			}
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>Extensions for document</para>
		/// </returns>
		global::io.swagger.v3.oas.annotations.extensions.Extension[] io.swagger.v3.oas.annotations.ExternalDocumentation.extensions()
		{
			// No property of this class writes the extensions key, so here it can only be filled
			// through the definition array.
			return (global::io.swagger.v3.oas.annotations.extensions.Extension[])(object)this.getValue("extensions");
		}
	}
}
