using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace io.swagger.v3.oas.annotations.extensions
{
	/// <summary>
	///   <para>The extension property to attach an extension element to.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "io.swagger.v3.oas.annotations.extensions.ExtensionProperty" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Interface)]
	public sealed class ExtensionPropertyAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::io.swagger.v3.oas.annotations.extensions.ExtensionProperty
	{

		// Used when the attribute is rebuilt from stored annotation data; the array is handed
		// whole to the base as the annotation definition, so it must keep the layout the base
		// expects.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ExtensionPropertyAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Binds this attribute to the Java annotation type, so values set later are stored under
		// that annotation's element names.
		private ExtensionPropertyAttribute() : base(ikvm.@internal.ClassLiteral<global::io.swagger.v3.oas.annotations.extensions.ExtensionProperty>.Value)
		{
		}

		// Sets both required elements by name; the names must match the Java element names exactly
		// or the getters will not find them.
		[global::IKVM.Attributes.HideFromJava]
		public ExtensionPropertyAttribute(string name, string value) : this()
		{
			base.setValue("name", name);
			base.setValue("value", value);
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>Name of an extension</para>
		/// </returns>
		string io.swagger.v3.oas.annotations.extensions.ExtensionProperty.name()
		{
			// The stored value is cast straight to string; a value of another type fails here
			// rather than when it is set.
			return (global::System.String)(object)this.getValue("name");
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>Value of a extension.</para>
		/// </returns>
		string io.swagger.v3.oas.annotations.extensions.ExtensionProperty.value()
		{
			return (global::System.String)(object)this.getValue("value");
		}

		/// <summary>
		///   <para>Determines if value of the property should be parsed as JSON</para>
		/// 
		///  </summary>
		bool io.swagger.v3.oas.annotations.extensions.ExtensionProperty.parseValue()
		{
			return this.getBooleanValue("parseValue");
		}

		/// <summary>
		///   <para>Determines if value of the property should be parsed as JSON</para>
		/// 
		///  </summary>
		[global::IKVM.Attributes.HideFromJava]
		public bool parseValue
		{
			// Hidden from Java so Java callers see only the interface method and not a second
			// accessor for the same element.
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("parseValue");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("parseValue", value);
			}
		}
	}
}
