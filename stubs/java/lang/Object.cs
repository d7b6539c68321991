// Stand-in for the Java class library (java.lang.Object and java.lang.Class as IKVM exposes them):
// only the members the library calls, done on .NET's own object model.
using global::System.Runtime.CompilerServices;

namespace java.lang
{
	// Java's equals/hashCode/toString are wired both ways to .NET's Equals/GetHashCode/ToString,
	// so .NET collections and Java-style callers agree.
	public class Object
	{
		public virtual bool equals(object obj)
		{
			return ReferenceEquals(this, obj);
		}

		public virtual int hashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public virtual string toString()
		{
			return GetType().FullName + "@" + hashCode().ToString("x");
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		public override string ToString()
		{
			return toString();
		}

		public static bool instancehelper_equals(object self, object obj)
		{
			return self.Equals(obj);
		}

		public static int instancehelper_hashCode(object self)
		{
			return self.GetHashCode();
		}

		public static string instancehelper_toString(object self)
		{
			return self.ToString();
		}
	}

	// A Java class object: the .NET type behind it.
	public sealed class Class : Object
	{
		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class> classes = new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, Class>();

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		public static Class forType(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}

		public global::System.Type type { get; }

		public string getName()
		{
			return type.FullName;
		}

		public string getSimpleName()
		{
			return type.Name;
		}

		public override string toString()
		{
			return (type.IsInterface ? "interface " : "class ") + getName();
		}
	}
}
