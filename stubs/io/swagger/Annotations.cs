// Stand-in for the swagger (OpenAPI 3) annotations: media.SchemaAttribute in every form the
// sources write, and the annotation interfaces whose IKVM attribute classes live in the library
// (src/io). Only the elements the library uses.
using System;
using System.Linq;
using ikvm.@internal;

namespace io.swagger.v3.oas.annotations
{
	public interface ExternalDocumentation
	{
		string description();

		string url();

		global::io.swagger.v3.oas.annotations.extensions.Extension[] extensions();
	}
}

namespace io.swagger.v3.oas.annotations.extensions
{
	public interface Extension
	{
		string name();

		ExtensionProperty[] properties();
	}

	public interface ExtensionProperty
	{
		string name();

		string value();

		bool parseValue();
	}

	public interface Extensions
	{
		Extension[] value();
	}
}

namespace io.swagger.v3.oas.annotations.media
{
	public interface DiscriminatorMapping
	{
		string value();

		global::java.lang.Class schema();
	}

	// Describes a property for the OpenAPI schema.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SchemaAttribute : Attribute
	{
		private ClassRef implementationRef;
		private object discriminatorMappingValue;

		public string description = "";

		public string name = "";

		public bool required;

		public string defaultValue = "";

		public string example = "";

		public bool hidden;

		public string discriminatorProperty = "";

		public SchemaAttribute()
		{
		}

		public SchemaAttribute(object[] definition)
		{
			AnnotationRef d = AnnotationDefinition.Parse(definition);
			description = d.Get("description") as string ?? "";
			name = d.Get("name") as string ?? "";
			required = d.Get("required") is bool r && r;
			defaultValue = d.Get("defaultValue") as string ?? "";
			example = d.Get("example") as string ?? "";
			hidden = d.Get("hidden") is bool h && h;
			discriminatorProperty = d.Get("discriminatorProperty") as string ?? "";
			implementationRef = d.Get("implementation") as ClassRef;
			discriminatorMappingValue = d.Get("discriminatorMapping");
		}

		// Null when not given.
		public Type implementation
		{
			// Swagger's own implementation element defaults to Void.class rather than null.
			get { return implementationRef?.Type; }
			set { implementationRef = ClassRef.Of(value); }
		}

		// The mappings as the library's DiscriminatorMapping attributes.
		public DiscriminatorMapping[] discriminatorMapping
		{
			get
			{
				object v = discriminatorMappingValue == null ? null : AnnotationDefinition.ToJava(discriminatorMappingValue);
				return v is Array a ? a.OfType<DiscriminatorMapping>().ToArray() : v is DiscriminatorMapping m ? new[] { m } : new DiscriminatorMapping[0];
			}
		}

		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public bool Required
		{
			get { return required; }
			set { required = value; }
		}

		public string DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

		public string Example
		{
			get { return example; }
			set { example = value; }
		}

		public bool Hidden
		{
			get { return hidden; }
			set { hidden = value; }
		}

		public Type Implementation
		{
			get { return implementation; }
			set { implementation = value; }
		}
	}
}
