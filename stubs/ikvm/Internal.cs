// Stand-in for IKVM's runtime helpers in the ikvm.* namespaces (ikvm.internal, ikvm.runtime,
// ikvm.extensions, ikvm.lang): only the members the converted sources use.
// AnnotationAttributeBase keeps the values of a Java annotation, either decoded from IKVM's
// definition array or set one by one, and hands them back as Java would see them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ikvm.@internal
{
	// Marks the class that identifies a caller to the method-handle binder.
	public abstract class CallerID
	{
		protected CallerID()
		{
		}
	}

	// The java.lang.Class of a .NET type, as IKVM writes `X.class`.
	public static class ClassLiteral<T>
	{
		public static global::java.lang.Class Value
		{
			get { return global::java.lang.Class.forType(typeof(T)); }
		}
	}

	// Base of the .NET attribute that stands for a Java annotation.
	public abstract class AnnotationAttributeBase : Attribute
	{
		private readonly global::java.lang.Class annotationClass;
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected AnnotationAttributeBase(global::java.lang.Class annotationClass)
		{
			this.annotationClass = annotationClass;
		}

		public global::java.lang.Class annotationType()
		{
			return annotationClass;
		}

		// Takes the values of an IKVM definition array
		// { (byte)'@', "Lpkg/Name;", "element", value, ... }.
		protected void setDefinition(object[] definition)
		{
			foreach (KeyValuePair<string, object> entry in AnnotationDefinition.Parse(definition).Values)
			{
				values[entry.Key] = entry.Value;
			}
		}

		protected void setValue(string name, object value)
		{
			values[name] = value is Type type ? new ClassRef(type) : value;
		}

		// The element's value as Java sees it (classes as java.lang.Class, enums as their
		// constant, nested annotations as their attribute), or null when it was not given.
		public object getValue(string name)
		{
			return values.TryGetValue(name, out object value) ? AnnotationDefinition.ToJava(value) : null;
		}

		public bool getBooleanValue(string name)
		{
			object v = getValue(name);
			return v != null && Convert.ToBoolean(v);
		}

		public byte getByteValue(string name)
		{
			object v = getValue(name);
			return v == null ? (byte)0 : unchecked((byte)Convert.ToInt64(v));
		}

		public char getCharValue(string name)
		{
			object v = getValue(name);
			return v == null ? '\0' : Convert.ToChar(v);
		}

		public short getShortValue(string name)
		{
			object v = getValue(name);
			return v == null ? (short)0 : Convert.ToInt16(v);
		}

		public int getIntValue(string name)
		{
			object v = getValue(name);
			return v == null ? 0 : Convert.ToInt32(v);
		}

		public long getLongValue(string name)
		{
			object v = getValue(name);
			return v == null ? 0L : Convert.ToInt64(v);
		}

		public float getFloatValue(string name)
		{
			object v = getValue(name);
			return v == null ? 0f : Convert.ToSingle(v);
		}

		public double getDoubleValue(string name)
		{
			object v = getValue(name);
			return v == null ? 0d : Convert.ToDouble(v);
		}
	}

	// Finds .NET types by the Java or IKVM names the sources carry: "com.x.Y", "com/x/Y$Inner",
	// "Lcom/x/Y+Inner, assembly/name, Version=...;".
	internal static class TypeNames
	{
		private static readonly ConcurrentDictionary<string, Type> cache = new ConcurrentDictionary<string, Type>();

		public static string ToNetName(string name)
		{
			string n = name.Trim();
			if (n.StartsWith("L") && n.EndsWith(";"))
			{
				n = n.Substring(1, n.Length - 2);
			}
			int comma = n.IndexOf(',');
			if (comma >= 0)
			{
				n = n.Substring(0, comma);
			}
			return n.Trim().Replace('/', '.').Replace('$', '+');
		}

		public static Type Resolve(string name)
		{
			string n = ToNetName(name);
			if (n == "java.lang.String")
			{
				return typeof(string);
			}
			if (cache.TryGetValue(n, out Type found))
			{
				return found;
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = assembly.GetType(n, false);
				if (t != null)
				{
					return cache.GetOrAdd(n, t);
				}
			}
			return null;
		}
	}

	// A class value of an annotation, resolved when first asked for.
	internal sealed class ClassRef
	{
		private readonly string descriptor;
		private Type type;

		public ClassRef(string descriptor)
		{
			this.descriptor = descriptor;
		}

		public ClassRef(Type type)
		{
			this.type = type;
			descriptor = type.FullName;
		}

		public static ClassRef Of(Type type)
		{
			return type == null ? null : new ClassRef(type);
		}

		public Type Type
		{
			get
			{
				if (type == null)
				{
					type = TypeNames.Resolve(descriptor);
					if (type == null)
					{
						throw new TypeLoadException("Class " + TypeNames.ToNetName(descriptor) + " named in an annotation is not loaded");
					}
				}
				return type;
			}
		}
	}

	internal sealed class EnumRef
	{
		public EnumRef(string descriptor, string name)
		{
			Descriptor = descriptor;
			Name = name;
		}

		public string Descriptor { get; }

		public string Name { get; }

		// The constant of enum type E (or of E's nested __Enum) named by this value.
		public E As<E>() where E : struct, Enum
		{
			return Enum.Parse<E>(Name);
		}
	}

	internal sealed class ArrayRef
	{
		public ArrayRef(object[] items)
		{
			Items = items;
		}

		public object[] Items { get; }
	}

	internal sealed class AnnotationRef
	{
		public AnnotationRef(string descriptor, Dictionary<string, object> values, object[] definition)
		{
			Descriptor = descriptor;
			Values = values;
			Definition = definition;
		}

		public string Descriptor { get; }

		public Dictionary<string, object> Values { get; }

		public object[] Definition { get; }

		public object Get(string name)
		{
			return Values.TryGetValue(name, out object v) ? v : null;
		}
	}

	// Decodes IKVM's annotation definition arrays. Tags are the class-file element-value tags:
	// '@' (64) annotation, 'c' (99) class, 'e' (101) enum constant, '[' (91) array.
	internal static class AnnotationDefinition
	{
		private const byte Annotation = 64;
		private const byte Class = 99;
		private const byte EnumConstant = 101;
		private const byte Array = 91;

		public static AnnotationRef Parse(object[] definition)
		{
			if (definition == null || definition.Length < 2 || !(definition[0] is byte tag) || tag != Annotation || !(definition[1] is string descriptor))
			{
				throw new ArgumentException("Not an annotation definition array");
			}
			var values = new Dictionary<string, object>();
			for (int i = 2; i + 1 < definition.Length; i += 2)
			{
				values[(string)definition[i]] = Decode(definition[i + 1]);
			}
			return new AnnotationRef(descriptor, values, definition);
		}

		public static object Decode(object value)
		{
			if (value is object[] items && items.Length > 0 && items[0] is byte tag)
			{
				switch (tag)
				{
					case Annotation:
						return Parse(items);
					case Class:
						return new ClassRef((string)items[1]);
					case EnumConstant:
						return new EnumRef((string)items[1], (string)items[2]);
					case Array:
						return new ArrayRef(items.Skip(1).Select(Decode).ToArray());
				}
			}
			return value;
		}

		// Converts a decoded value to what Java code reading the annotation gets.
		public static object ToJava(object value)
		{
			switch (value)
			{
				case ClassRef c:
					return global::java.lang.Class.forType(c.Type);
				case EnumRef e:
					return EnumConstantOf(e);
				case AnnotationRef a:
					return AnnotationInstance(a);
				case ArrayRef arr:
					return TypedArray(arr);
				default:
					return value;
			}
		}

		private static object EnumConstantOf(EnumRef e)
		{
			Type t = TypeNames.Resolve(e.Descriptor);
			if (t == null)
			{
				return e.Name;
			}
			Type enumType = t.IsEnum ? t : t.GetNestedType("__Enum");
			if (enumType != null && enumType.IsEnum)
			{
				return Enum.Parse(enumType, e.Name);
			}
			FieldInfo field = t.GetField(e.Name, BindingFlags.Public | BindingFlags.Static);
			return field != null ? field.GetValue(null) : e.Name;
		}

		// A nested annotation becomes an instance of its IKVM attribute class: Name + "Attribute",
		// or Name + "_Attribute" where IKVM had to avoid a clash.
		private static object AnnotationInstance(AnnotationRef a)
		{
			string name = TypeNames.ToNetName(a.Descriptor);
			foreach (string candidate in new[] { name + "Attribute", name + "_Attribute" })
			{
				Type t = TypeNames.Resolve(candidate);
				ConstructorInfo ctor = t?.GetConstructor(new[] { typeof(object[]) });
				if (ctor != null)
				{
					return ctor.Invoke(new object[] { a.Definition });
				}
			}
			return a.Definition;
		}

		private static object TypedArray(ArrayRef arr)
		{
			object[] items = arr.Items.Select(ToJava).ToArray();
			Type elementType = null;
			if (arr.Items.Length > 0 && arr.Items.All(i => i is AnnotationRef))
			{
				elementType = TypeNames.Resolve(((AnnotationRef)arr.Items[0]).Descriptor);
			}
			if ((elementType == null || !items.All(i => elementType.IsInstanceOfType(i))) && items.Length > 0 && items.All(i => i != null))
			{
				Type first = items[0].GetType();
				elementType = items.All(i => i.GetType() == first) ? first : null;
			}
			if (elementType == null)
			{
				return items;
			}
			System.Array typed = System.Array.CreateInstance(elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				typed.SetValue(items[i], i);
			}
			return typed;
		}
	}
}

namespace ikvm.runtime
{
	public static class Util
	{
		public static Type getInstanceTypeFromClass(global::java.lang.Class clazz)
		{
			return clazz?.type;
		}
	}
}

namespace ikvm.extensions
{
	public static class ExtensionMethods
	{
		// obj.getClass() on any .NET object.
		public static global::java.lang.Class getClass(this object obj)
		{
			return global::java.lang.Class.forType(obj.GetType());
		}
	}
}

namespace ikvm.lang
{
	// The sources import this namespace without naming anything in it.
	internal static class NamespaceAnchor
	{
	}
}
