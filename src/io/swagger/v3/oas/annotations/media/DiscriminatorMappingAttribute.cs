/*
 * Wraps the DiscriminatorMapping annotation as a .NET attribute that keeps a string value and a
 * schema class under keys of the IKVM annotation base. The value is given through a constructor.
 * The schema goes through a property that converts between Java classes and .NET types.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace io.swagger.v3.oas.annotations.media
{
	/// <summary>
	/// The usage flags allow every attribute target.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "io.swagger.v3.oas.annotations.media.DiscriminatorMapping" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public sealed class DiscriminatorMappingAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::io.swagger.v3.oas.annotations.media.DiscriminatorMapping
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public DiscriminatorMappingAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		public DiscriminatorMappingAttribute() : base(ikvm.@internal.ClassLiteral<global::io.swagger.v3.oas.annotations.media.DiscriminatorMapping>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public DiscriminatorMappingAttribute(string value) : this()
		{
			// Stores the string under value; no property of this class writes that key later.
			base.setValue("value", value);
		}

		string io.swagger.v3.oas.annotations.media.DiscriminatorMapping.value()
		{
			return (global::System.String)(object)this.getValue("value");
		}

		global::java.lang.Class io.swagger.v3.oas.annotations.media.DiscriminatorMapping.schema()
		{
			return (global::java.lang.Class)(object)this.getValue("schema");
		}

		[global::IKVM.Attributes.HideFromJava]
		public global::System.Type schema
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Reads the schema key as a Java class and turns it into the matching .NET Type
				// with getInstanceTypeFromClass. The interface method above hands back the Java
				// class itself.
				return global::ikvm.runtime.Util.getInstanceTypeFromClass((global::java.lang.Class)this.getValue("schema"));
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Stores the .NET Type as given, without converting it to a Java class.
				base.setValue("schema", value);
			}
		}
	}
}
