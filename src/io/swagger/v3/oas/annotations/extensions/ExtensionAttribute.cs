using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace io.swagger.v3.oas.annotations.extensions
{
	/// <summary>
	///   <para>The extension property to attach and extensions element to.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "io.swagger.v3.oas.annotations.extensions.Extension" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Field | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
	public sealed class ExtensionAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::io.swagger.v3.oas.annotations.extensions.Extension
	{

		// Rebuilds the attribute from stored annotation data; the array is passed unchanged as the
		// definition.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ExtensionAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so from C# the attribute is built only from stored definitions or through the
		// name setter.
		private ExtensionAttribute() : base(ikvm.@internal.ClassLiteral<global::io.swagger.v3.oas.annotations.extensions.Extension>.Value)
		{
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>The name of an extension to declare at the API level and to attach an x-Name suffix in the OpenAPI
		///     specification.</para>
		/// </returns>
		string io.swagger.v3.oas.annotations.extensions.Extension.name()
		{
			// Reads the same "name" entry as the public property below, so both views always
			// agree.
			return (global::System.String)(object)this.getValue("name");
		}

		/// <summary>
		///   <para>The name of an extension to declare at the API level and to attach an x-Name suffix in the OpenAPI
		///     specification.</para>
		/// 
		///  </summary>
		[global::IKVM.Attributes.HideFromJava]
		public string name
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)(object)this.getValue("name");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Stores under "name"; renaming this key would break the Java accessor above.
				base.setValue("name", value);
			}
		}

		/// <returns> 
		///  -
		///
		/// 
		///  <para>The list of extension property(ies) of the extension anme.</para>
		/// </returns>
		global::io.swagger.v3.oas.annotations.extensions.ExtensionProperty[] io.swagger.v3.oas.annotations.extensions.Extension.properties()
		{
			// The stored value must be an array of ExtensionProperty or this cast throws.
			return (global::io.swagger.v3.oas.annotations.extensions.ExtensionProperty[])(object)this.getValue("properties");
		}
	}
}
