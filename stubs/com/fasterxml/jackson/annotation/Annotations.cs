// Stand-in for the Jackson annotations (com.fasterxml.jackson.annotation): only the annotations
// and elements the library uses. Each annotation is a .NET attribute that accepts every form the
// converted sources write (IKVM's definition array, positional and named arguments) and keeps
// the values in public members for a JSON mapper to read. Enum-like members are classes holding
// `enum __Enum` plus constants, since both `Shape.STRING` and `Shape.__Enum.STRING` are written.
using System;
using System.Linq;
using ikvm.@internal;

namespace com.fasterxml.jackson.annotation
{
	public static class JsonFormat
	{
		public static class Shape
		{
			public enum __Enum { ANY, STRING, NUMBER }

			public const __Enum ANY = __Enum.ANY;
			public const __Enum STRING = __Enum.STRING;
			public const __Enum NUMBER = __Enum.NUMBER;
		}
	}

	public static class JsonInclude
	{
		public static class Include
		{
			public enum __Enum { ALWAYS, NON_NULL, NON_ABSENT, NON_EMPTY, NON_DEFAULT, CUSTOM, USE_DEFAULTS }

			public const __Enum ALWAYS = __Enum.ALWAYS;
			public const __Enum NON_NULL = __Enum.NON_NULL;
			public const __Enum NON_ABSENT = __Enum.NON_ABSENT;
			public const __Enum NON_EMPTY = __Enum.NON_EMPTY;
			public const __Enum NON_DEFAULT = __Enum.NON_DEFAULT;
			public const __Enum CUSTOM = __Enum.CUSTOM;
			public const __Enum USE_DEFAULTS = __Enum.USE_DEFAULTS;
		}
	}

	public static class JsonCreator
	{
		public static class Mode
		{
			public enum __Enum { DEFAULT, DELEGATING, PROPERTIES, DISABLED }

			public const __Enum DEFAULT = __Enum.DEFAULT;
			public const __Enum DELEGATING = __Enum.DELEGATING;
			public const __Enum PROPERTIES = __Enum.PROPERTIES;
			public const __Enum DISABLED = __Enum.DISABLED;
		}
	}

	public static class JsonAutoDetect
	{
		public static class Visibility
		{
			public enum __Enum { ANY, NON_PRIVATE, PROTECTED_AND_PUBLIC, PUBLIC_ONLY, NONE, DEFAULT }

			public const __Enum ANY = __Enum.ANY;
			public const __Enum NON_PRIVATE = __Enum.NON_PRIVATE;
			public const __Enum PROTECTED_AND_PUBLIC = __Enum.PROTECTED_AND_PUBLIC;
			public const __Enum PUBLIC_ONLY = __Enum.PUBLIC_ONLY;
			public const __Enum NONE = __Enum.NONE;
			public const __Enum DEFAULT = __Enum.DEFAULT;
		}
	}

	public static class JsonTypeInfo
	{
		// How the type id is chosen.
		public static class Id
		{
			public enum __Enum { NONE, CLASS, MINIMAL_CLASS, NAME, CUSTOM }

			public const __Enum NONE = __Enum.NONE;
			public const __Enum CLASS = __Enum.CLASS;
			public const __Enum MINIMAL_CLASS = __Enum.MINIMAL_CLASS;
			public const __Enum NAME = __Enum.NAME;
			public const __Enum CUSTOM = __Enum.CUSTOM;
		}

		// Where the type id goes.
		public static class As
		{
			public enum __Enum { PROPERTY, WRAPPER_OBJECT, WRAPPER_ARRAY, EXTERNAL_PROPERTY, EXISTING_PROPERTY }

			public const __Enum PROPERTY = __Enum.PROPERTY;
			public const __Enum WRAPPER_OBJECT = __Enum.WRAPPER_OBJECT;
			public const __Enum WRAPPER_ARRAY = __Enum.WRAPPER_ARRAY;
			public const __Enum EXTERNAL_PROPERTY = __Enum.EXTERNAL_PROPERTY;
			public const __Enum EXISTING_PROPERTY = __Enum.EXISTING_PROPERTY;
		}
	}

	public static class JsonSubTypes
	{
		// One subtype: its class and the names it goes by.
		public sealed class Type
		{
			private readonly ClassRef valueRef;

			internal Type(AnnotationRef definition)
			{
				valueRef = Jackson.ClassOf(definition.Get("value"));
				name = definition.Get("name") as string ?? "";
				names = Jackson.Strings(definition.Get("names"));
			}

			public global::System.Type value
			{
				get { return valueRef?.Type; }
			}

			public readonly string name;

			public readonly string[] names;
		}
	}

	// Reads decoded definition values into the attributes' typed members.
	internal static class Jackson
	{
		public static AnnotationRef Parse(object[] definition)
		{
			return AnnotationDefinition.Parse(definition);
		}

		public static E Enum<E>(object decoded, E fallback) where E : struct, global::System.Enum
		{
			return decoded is EnumRef e ? e.As<E>() : decoded is E v ? v : fallback;
		}

		public static ClassRef ClassOf(object decoded)
		{
			return decoded is ClassRef c ? c : ClassRef.Of(decoded as global::System.Type);
		}

		public static string[] Strings(object decoded)
		{
			switch (decoded)
			{
				case ArrayRef a:
					return a.Items.Cast<string>().ToArray();
				case string s:
					return new[] { s };
				case string[] arr:
					return arr;
				default:
					return new string[0];
			}
		}

		public static bool Bool(object decoded, bool fallback)
		{
			return decoded is bool b ? b : fallback;
		}
	}

	// The JSON name of a property ("" keeps the member's own name).
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonPropertyAttribute : Attribute
	{
		public string value = "";

		public JsonPropertyAttribute()
		{
		}

		public JsonPropertyAttribute(string value)
		{
			this.value = value ?? "";
		}

		public JsonPropertyAttribute(object[] definition)
		{
			value = Jackson.Parse(definition).Get("value") as string ?? "";
		}

		public string Value
		{
			get { return value; }
			set { this.value = value; }
		}
	}

	// Other names accepted for a property when reading.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAliasAttribute : Attribute
	{
		public string[] value = new string[0];

		public JsonAliasAttribute()
		{
		}

		public JsonAliasAttribute(string[] value)
		{
			this.value = value ?? new string[0];
		}

		public JsonAliasAttribute(object[] definition)
		{
			value = Jackson.Strings(Jackson.Parse(definition).Get("value"));
		}
	}

	// When a property is written; with CUSTOM, valueFilter's equals(value) == true leaves it out.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonIncludeAttribute : Attribute
	{
		private ClassRef valueFilterRef;

		public JsonInclude.Include.__Enum value = JsonInclude.Include.ALWAYS;

		public JsonIncludeAttribute()
		{
		}

		public JsonIncludeAttribute(JsonInclude.Include.__Enum value)
		{
			this.value = value;
		}

		public JsonIncludeAttribute(object[] definition)
		{
			AnnotationRef d = Jackson.Parse(definition);
			value = Jackson.Enum(d.Get("value"), JsonInclude.Include.ALWAYS);
			valueFilterRef = Jackson.ClassOf(d.Get("valueFilter"));
		}

		// Null when not given.
		public Type valueFilter
		{
			get { return valueFilterRef?.Type; }
			set { valueFilterRef = ClassRef.Of(value); }
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonFormatAttribute : Attribute
	{
		public JsonFormat.Shape.__Enum shape = JsonFormat.Shape.ANY;

		public JsonFormatAttribute()
		{
		}

		public JsonFormatAttribute(object[] definition)
		{
			shape = Jackson.Enum(Jackson.Parse(definition).Get("shape"), JsonFormat.Shape.ANY);
		}

		public JsonFormat.Shape.__Enum Shape
		{
			get { return shape; }
			set { shape = value; }
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonIgnoreAttribute : Attribute
	{
		public bool value = true;

		public JsonIgnoreAttribute()
		{
		}

		public JsonIgnoreAttribute(object[] definition)
		{
			value = Jackson.Bool(Jackson.Parse(definition).Get("value"), true);
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonIgnorePropertiesAttribute : Attribute
	{
		public bool ignoreUnknown;

		public JsonIgnorePropertiesAttribute()
		{
		}

		public JsonIgnorePropertiesAttribute(object[] definition)
		{
			ignoreUnknown = Jackson.Bool(Jackson.Parse(definition).Get("ignoreUnknown"), false);
		}

		public bool IgnoreUnknown
		{
			get { return ignoreUnknown; }
			set { ignoreUnknown = value; }
		}
	}

	// The type id of a class under JsonTypeInfo(use = NAME).
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonTypeNameAttribute : Attribute
	{
		public string value = "";

		public JsonTypeNameAttribute()
		{
		}

		public JsonTypeNameAttribute(string value)
		{
			this.value = value ?? "";
		}

		public JsonTypeNameAttribute(object[] definition)
		{
			value = Jackson.Parse(definition).Get("value") as string ?? "";
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonAutoDetectAttribute : Attribute
	{
		public JsonAutoDetect.Visibility.__Enum fieldVisibility = JsonAutoDetect.Visibility.DEFAULT;

		public JsonAutoDetectAttribute()
		{
		}

		public JsonAutoDetectAttribute(object[] definition)
		{
			fieldVisibility = Jackson.Enum(Jackson.Parse(definition).Get("fieldVisibility"), JsonAutoDetect.Visibility.DEFAULT);
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonCreatorAttribute : Attribute
	{
		public JsonCreator.Mode.__Enum mode = JsonCreator.Mode.DEFAULT;

		public JsonCreatorAttribute()
		{
		}

		public JsonCreatorAttribute(JsonCreator.Mode.__Enum mode)
		{
			this.mode = mode;
		}

		public JsonCreatorAttribute(object[] definition)
		{
			mode = Jackson.Enum(Jackson.Parse(definition).Get("mode"), JsonCreator.Mode.DEFAULT);
		}
	}

	// How a polymorphic type writes its type id: use, include, and the property holding it
	// ("" leaves the property name to the mapper).
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonTypeInfoAttribute : Attribute
	{
		public JsonTypeInfo.Id.__Enum use = JsonTypeInfo.Id.NONE;

		public JsonTypeInfo.As.__Enum include = JsonTypeInfo.As.PROPERTY;

		public string property = "";

		public JsonTypeInfoAttribute()
		{
		}

		public JsonTypeInfoAttribute(object[] definition)
		{
			AnnotationRef d = Jackson.Parse(definition);
			use = Jackson.Enum(d.Get("use"), JsonTypeInfo.Id.NONE);
			include = Jackson.Enum(d.Get("include"), JsonTypeInfo.As.PROPERTY);
			property = d.Get("property") as string ?? "";
		}
	}

	// The subtypes of a polymorphic type, each with its class and name.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonSubTypesAttribute : Attribute
	{
		public readonly JsonSubTypes.Type[] value = new JsonSubTypes.Type[0];

		public JsonSubTypesAttribute(object[] definition)
		{
			object v = Jackson.Parse(definition).Get("value");
			object[] items = v is ArrayRef a ? a.Items : v is AnnotationRef single ? new object[] { single } : new object[0];
			value = items.Cast<AnnotationRef>().Select(t => new JsonSubTypes.Type(t)).ToArray();
		}

		public Type[] Types
		{
			get { return value.Select(t => t.value).ToArray(); }
		}

		public string[] Names
		{
			get { return value.Select(t => t.name).ToArray(); }
		}
	}
}
