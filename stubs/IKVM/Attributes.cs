// Stand-in for IKVM's runtime metadata attributes (IKVM.Attributes) and its method-handle helpers
// (IKVM.Runtime): only the members the converted sources use. The attributes just keep what they
// are given, so the metadata can be read back by reflection.
using System;
using System.Linq;
using System.Reflection;

namespace IKVM.Attributes
{
	// Java access flags, with the bit values of the class-file format.
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001,
		Private = 0x0002,
		Protected = 0x0004,
		Static = 0x0008,
		Final = 0x0010,
		Super = 0x0020,
		Synchronized = 0x0020,
		Volatile = 0x0040,
		Bridge = 0x0040,
		Transient = 0x0080,
		VarArgs = 0x0080,
		Native = 0x0100,
		Interface = 0x0200,
		Abstract = 0x0400,
		Strictfp = 0x0800,
		Synthetic = 0x1000,
		Annotation = 0x2000,
		Enum = 0x4000,
		Mandated = 0x8000,
		AccessMask = Public | Private | Protected
	}

	[Flags]
	public enum HideFromJavaFlags
	{
		Code = 1,
		Reflection = 2,
		StackWalk = 4,
		StackTrace = 8,
		All = Code | Reflection | StackWalk | StackTrace
	}

	// The Java generic signature of a member (e.g. "Ljava/util/List<Ljava/lang/String;>;").
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature)
		{
			Signature = signature;
		}

		public string Signature { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) : this(modifiers, false)
		{
		}

		public ModifiersAttribute(Modifiers modifiers, bool isInternal)
		{
			Modifiers = modifiers;
			IsInternal = isInternal;
		}

		public Modifiers Modifiers { get; }

		public bool IsInternal { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file)
		{
			SourceFile = file;
		}

		public string SourceFile { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class HideFromJavaAttribute : Attribute
	{
		public HideFromJavaAttribute() : this(HideFromJavaFlags.All)
		{
		}

		public HideFromJavaAttribute(HideFromJavaFlags flags)
		{
			Flags = flags;
		}

		public HideFromJavaFlags Flags { get; }
	}

	// The Java interface names a class implements.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces)
		{
			Interfaces = interfaces ?? new string[0];
		}

		public string[] Interfaces { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		public LineNumberTableAttribute(byte[] table)
		{
			Table = table;
		}

		public LineNumberTableAttribute(ushort lineNumber)
		{
			LineNumber = lineNumber;
		}

		// The encoded table, or null when only one line number was given.
		public byte[] Table { get; }

		public ushort LineNumber { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers)
		{
			InnerClassName = innerClassName;
			Modifiers = modifiers;
		}

		public string InnerClassName { get; }

		public Modifiers Modifiers { get; }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class EnclosingMethodAttribute : Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string signature)
		{
			ClassName = className;
			MethodName = methodName;
			Signature = signature;
		}

		public string ClassName { get; }

		public string MethodName { get; }

		public string Signature { get; }
	}
}

namespace IKVM.Runtime
{
	// A method handle of one argument, as the converter types Java's invokedynamic call sites.
	public delegate R MH<T, R>(T t);

	public static class ByteCodeHelper
	{
		// Java method-handle reference kind for a static method.
		private const int REF_invokeStatic = 6;

		// Binds a method handle to the method named by Java class name, method name and method
		// descriptor (e.g. "(D)I"), looked up among the loaded assemblies.
		public static D DynamicBinderMemberLookup<D>(int kind, string clazz, string name, string sig, global::ikvm.@internal.CallerID callerID) where D : Delegate
		{
			if (kind != REF_invokeStatic)
			{
				throw new NotSupportedException("Method handle kind " + kind + " is not supported; only static methods (6) are.");
			}
			Type owner = global::ikvm.@internal.TypeNames.Resolve(clazz);
			if (owner == null)
			{
				throw new TypeLoadException("Class " + clazz + " is not loaded");
			}
			Type[] parameters = ParseParameters(sig, out Type result);
			MethodInfo method = owner.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
				.FirstOrDefault(m => m.Name == name && m.ReturnType == result
					&& m.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameters));
			if (method == null)
			{
				throw new MissingMethodException(clazz, name + sig);
			}
			return (D)Delegate.CreateDelegate(typeof(D), method);
		}

		private static Type[] ParseParameters(string sig, out Type result)
		{
			var list = new System.Collections.Generic.List<Type>();
			int i = sig.IndexOf('(') + 1;
			while (sig[i] != ')')
			{
				list.Add(ParseType(sig, ref i));
			}
			i++;
			result = ParseType(sig, ref i);
			return list.ToArray();
		}

		private static Type ParseType(string sig, ref int i)
		{
			char c = sig[i++];
			switch (c)
			{
				case 'V': return typeof(void);
				case 'Z': return typeof(bool);
				case 'B': return typeof(byte);
				case 'C': return typeof(char);
				case 'S': return typeof(short);
				case 'I': return typeof(int);
				case 'J': return typeof(long);
				case 'F': return typeof(float);
				case 'D': return typeof(double);
				case '[': return ParseType(sig, ref i).MakeArrayType();
				case 'L':
					int end = sig.IndexOf(';', i);
					string javaName = sig.Substring(i, end - i).Replace('/', '.');
					i = end + 1;
					Type t = global::ikvm.@internal.TypeNames.Resolve(javaName);
					if (t == null)
					{
						throw new TypeLoadException("Class " + javaName + " is not loaded");
					}
					return t;
				default:
					throw new FormatException("Bad method descriptor " + sig);
			}
		}
	}
}
