// Stand-in for the Java class library (java.lang as IKVM exposes it): only the members the
// library calls, done on .NET's own types. java.lang.System clashes with the System namespace,
// so this file names .NET types through global::System.
using global::System.Globalization;

namespace java.lang
{
	// java.lang.String maps to System.String in IKVM; these are its static helpers.
	public static class String
	{
		public static string join(CharSequence delimiter, Iterable elements)
		{
			var sb = new global::System.Text.StringBuilder();
			bool first = true;
			var it = elements.iterator();
			while (it.hasNext())
			{
				// Java's String.join rejects a null delimiter at once; here it fails only when a
				// second element needs it, so with zero or one element a null delimiter passes.
				if (!first) sb.Append(delimiter.ToString());
				first = false;
				object e = it.next();
				sb.Append(e == null ? "null" : e.ToString());
			}
			return sb.ToString();
		}

		public static string join(CharSequence delimiter, java.util.List elements)
		{
			return join(delimiter, (Iterable)elements);
		}

		public static bool instancehelper_equals(string self, object obj)
		{
			if (self == null) throw new NullPointerException();
			return obj is string s && string.Equals(self, s, global::System.StringComparison.Ordinal);
		}

		// Java's String.hashCode: s[0]*31^(n-1) + ... + s[n-1], in 32-bit arithmetic.
		public static int instancehelper_hashCode(string self)
		{
			if (self == null) throw new NullPointerException();
			int h = 0;
			unchecked
			{
				foreach (char c in self) h = 31 * h + c;
			}
			return h;
		}

		public static string instancehelper_concat(string self, string other)
		{
			if (self == null || other == null) throw new NullPointerException();
			return self + other;
		}

		// Java's text of a value, as string concatenation and StringBuilder.append give it.
		internal static string valueOf(object o)
		{
			switch (o)
			{
				case null: return "null";
				case bool b: return b ? "true" : "false";
				case double d: return Double.toString(d);
				// A float is widened and written as a double, so 0.1f gives 0.10000000149011612
				// here, where Java's Float.toString gives 0.1.
				case float f: return Double.toString(f);
				case char c: return c.ToString();
				default: return o.ToString();
			}
		}
	}

	public interface CharSequence
	{
		// Wraps a .NET string where Java passes it as a CharSequence.
		public static CharSequence Cast(string s)
		{
			return s == null ? null : new StringCharSequence(s);
		}

		private sealed class StringCharSequence : CharSequence
		{
			private readonly string value;

			internal StringCharSequence(string value)
			{
				this.value = value;
			}

			public override string ToString()
			{
				return value;
			}

			public override bool Equals(object obj)
			{
				return obj is StringCharSequence o && o.value == value;
			}

			public override int GetHashCode()
			{
				return String.instancehelper_hashCode(value);
			}
		}
	}

	public sealed class StringBuilder : Object, CharSequence
	{
		private readonly global::System.Text.StringBuilder sb;

		public StringBuilder()
		{
			sb = new global::System.Text.StringBuilder();
		}

		public StringBuilder(string s)
		{
			if (s == null) throw new NullPointerException();
			sb = new global::System.Text.StringBuilder(s);
		}

		public StringBuilder append(string s) { sb.Append(s ?? "null"); return this; }
		public StringBuilder append(object o) { sb.Append(String.valueOf(o)); return this; }
		public StringBuilder append(bool b) { sb.Append(b ? "true" : "false"); return this; }
		public StringBuilder append(char c) { sb.Append(c); return this; }
		public StringBuilder append(int i) { sb.Append(i.ToString(CultureInfo.InvariantCulture)); return this; }
		public StringBuilder append(long l) { sb.Append(l.ToString(CultureInfo.InvariantCulture)); return this; }
		/// <summary>
		/// Same widening as valueOf: float text here is a double's, not Java's Float.toString.
		/// </summary>
		public StringBuilder append(float f) { sb.Append(Double.toString(f)); return this; }
		public StringBuilder append(double d) { sb.Append(Double.toString(d)); return this; }

		public int length() { return sb.Length; }

		public override string toString() { return sb.ToString(); }
	}

	public abstract class Number : Object
	{
		public abstract int intValue();
		public abstract long longValue();
		public abstract double doubleValue();
	}

	public sealed class Long : Number, Comparable
	{
		private readonly long value;

		public Long(long value) { this.value = value; }

		/// <summary>
		/// Java's Long.valueOf hands back cached instances for -128 to 127; this makes a new object
		/// on every call, so reference comparison of equal values differs.
		/// </summary>
		public static Long valueOf(long l) { return new Long(l); }

		public override int intValue() { return (int)value; }
		public override long longValue() { return value; }
		public override double doubleValue() { return value; }

		public static int hashCode(long l) { return (int)(l ^ (long)((ulong)l >> 32)); }
		public static int compare(long a, long b) { return a < b ? -1 : (a == b ? 0 : 1); }

		public int compareTo(object o) { return compare(value, ((Long)o).value); }

		public override bool equals(object obj) { return obj is Long o && o.value == value; }
		public override int hashCode() { return hashCode(value); }
		public override string toString() { return value.ToString(CultureInfo.InvariantCulture); }

		public static implicit operator long(Long l) { return l.value; }
	}

	public sealed class Integer : Number, Comparable
	{
		private readonly int value;

		public Integer(int value) { this.value = value; }

		/// <summary>
		/// Also a new object each call, where Java's Integer.valueOf caches at least -128 to 127.
		/// </summary>
		public static Integer valueOf(int i) { return new Integer(i); }

		public override int intValue() { return value; }
		public override long longValue() { return value; }
		public override double doubleValue() { return value; }

		public static int compare(int a, int b) { return a < b ? -1 : (a == b ? 0 : 1); }

		public int compareTo(object o) { return compare(value, ((Integer)o).value); }

		public override bool equals(object obj) { return obj is Integer o && o.value == value; }
		public override int hashCode() { return value; }
		public override string toString() { return value.ToString(CultureInfo.InvariantCulture); }

		public static implicit operator int(Integer i) { return i.value; }
	}

	public sealed class Boolean : Object, Comparable
	{
		private readonly bool value;

		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);

		public Boolean(bool value) { this.value = value; }

		public static Boolean valueOf(bool b) { return b ? TRUE : FALSE; }

		public bool booleanValue() { return value; }

		public static int hashCode(bool b) { return b ? 1231 : 1237; }

		public int compareTo(object o) { bool v = ((Boolean)o).value; return value == v ? 0 : (value ? 1 : -1); }

		public override bool equals(object obj) { return obj is Boolean o && o.value == value; }
		public override int hashCode() { return hashCode(value); }
		public override string toString() { return value ? "true" : "false"; }

		public static implicit operator bool(Boolean b) { return b.value; }
	}

	public sealed class Double : Number, Comparable
	{
		private readonly double value;

		public Double(double value) { this.value = value; }

		public static Double valueOf(double d) { return new Double(d); }

		/// <summary>
		/// C#'s cast does not promise Java's result for NaN (0) or for values out of range (clamped
		/// to the int or long limits).
		/// </summary>
		public override int intValue() { return (int)value; }
		public override long longValue() { return (long)value; }
		public override double doubleValue() { return value; }

		// Java's doubleToLongBits: the IEEE bits, with every NaN folded to one canonical NaN.
		public static long doubleToLongBits(double d)
		{
			return double.IsNaN(d) ? 0x7ff8000000000000L : global::System.BitConverter.DoubleToInt64Bits(d);
		}

		public static int hashCode(double d) { return Long.hashCode(doubleToLongBits(d)); }

		// Java's Double.compare: -0.0 < 0.0, NaN above everything and equal to itself.
		public static int compare(double a, double b)
		{
			if (a < b) return -1;
			if (a > b) return 1;
			long x = doubleToLongBits(a), y = doubleToLongBits(b);
			return x == y ? 0 : (x < y ? -1 : 1);
		}

		public static bool isNaN(double d) { return double.IsNaN(d); }

		public int compareTo(object o) { return compare(value, ((Double)o).value); }

		public override bool equals(object obj) { return obj is Double o && doubleToLongBits(o.value) == doubleToLongBits(value); }
		public override int hashCode() { return hashCode(value); }
		public override string toString() { return toString(value); }

		// Java's Double.toString: "1.0", "0.5", "1.0E7", "1.0E-4", "NaN", "Infinity".
		public static string toString(double d)
		{
			if (double.IsNaN(d)) return "NaN";
			if (double.IsPositiveInfinity(d)) return "Infinity";
			if (double.IsNegativeInfinity(d)) return "-Infinity";
			if (d == 0) return (1 / d < 0) ? "-0.0" : "0.0";
			double a = global::System.Math.Abs(d);
			if (a >= 1e-3 && a < 1e7)
			{
				string s = d.ToString("R", CultureInfo.InvariantCulture);
				return s.Contains('.') ? s : s + ".0";
			}
			// Shortest round-trip digits, written in Java's d.dddE[-]n form.
			string r = d.ToString("R", CultureInfo.InvariantCulture).TrimStart('-');
			int exp = 0;
			int ePos = r.IndexOfAny(new[] { 'E', 'e' });
			if (ePos >= 0)
			{
				exp = int.Parse(r.Substring(ePos + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
				r = r.Substring(0, ePos);
			}
			int dot = r.IndexOf('.');
			string intPart = dot >= 0 ? r.Substring(0, dot) : r;
			string digits = intPart + (dot >= 0 ? r.Substring(dot + 1) : "");
			int exp10 = intPart.Length - 1 + exp;
			while (digits.Length > 1 && digits[0] == '0') { digits = digits.Substring(1); exp10--; }
			digits = digits.TrimEnd('0');
			if (digits.Length == 0) digits = "0";
			string m = digits.Substring(0, 1) + "." + (digits.Length > 1 ? digits.Substring(1) : "0");
			return (d < 0 ? "-" : "") + m + "E" + exp10.ToString(CultureInfo.InvariantCulture);
		}

		public static implicit operator double(Double d) { return d.value; }
	}

	// A Java enum constant: name and ordinal, with valueOf by name over a subclass's constants.
	public abstract class Enum : Object, Comparable
	{
		private readonly string enumName;
		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name() { return enumName; }

		public int ordinal() { return enumOrdinal; }

		/// <summary>
		/// Java's compareTo throws ClassCastException for constants of another enum type; here any
		/// two constants compare by ordinal.
		/// </summary>
		public int compareTo(object o) { return enumOrdinal - ((Enum)o).enumOrdinal; }

		public override string toString() { return enumName; }

		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null) throw new NullPointerException("Name is null");
			global::System.Type t = enumType.type;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			const global::System.Reflection.BindingFlags flags = global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic;
			foreach (var f in t.GetFields(flags))
			{
				if (t.IsAssignableFrom(f.FieldType) && f.GetValue(null) is Enum e && e.enumName == name) return e;
			}
			foreach (var p in t.GetProperties(flags))
			{
				if (t.IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.GetValue(null) is Enum e && e.enumName == name) return e;
			}
			throw new IllegalArgumentException("No enum constant " + t.FullName + "." + name);
		}
	}

	public interface Iterable : global::System.Collections.IEnumerable
	{
		java.util.Iterator iterator();

		void forEach(java.util.function.Consumer action)
		{
			if (action == null) throw new NullPointerException();
			var it = iterator();
			while (it.hasNext()) action.accept(it.next());
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			var it = iterator();
			while (it.hasNext()) yield return it.next();
		}
	}

	public interface Comparable
	{
		int compareTo(object o);
	}

	public static class Cloneable
	{
		public interface __Interface
		{
		}
	}

	public interface Runnable
	{
		void run();
	}

	public static class System
	{
		public static string lineSeparator()
		{
			return global::System.Environment.NewLine;
		}
	}

	public class Throwable : global::System.Exception
	{
		public Throwable() { }
		public Throwable(string message) : base(message) { }
		public Throwable(string message, global::System.Exception cause) : base(message, cause) { }
		/// <summary>
		/// .NET's Exception.ToString includes the type, message and stack trace, so the message
		/// here is that text, where Java uses the cause's toString, the class name and message
		/// only.
		/// </summary>
		public Throwable(global::System.Exception cause) : base(cause == null ? null : cause.ToString(), cause) { }
		protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) { }

		/// <summary>
		/// With no message or a null one, .NET's Message is a default sentence naming the exception
		/// type, where Java's getMessage gives null.
		/// </summary>
		public virtual string getMessage() { return Message; }

		public global::System.Exception getCause() { return InnerException; }
	}

	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, global::System.Exception cause) : base(message, cause) { }
		public Exception(global::System.Exception cause) : base(cause) { }
		protected Exception(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
		public RuntimeException(global::System.Exception cause) : base(cause) { }
		protected RuntimeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
		public IllegalStateException(string message, global::System.Exception cause) : base(message, cause) { }
		public IllegalStateException(global::System.Exception cause) : base(cause) { }
		protected IllegalStateException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause) { }
		public IllegalArgumentException(global::System.Exception cause) : base(cause) { }
	}

	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
		public UnsupportedOperationException(string message) : base(message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
	}

	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException() { }
		public IndexOutOfBoundsException(string message) : base(message) { }
	}

	// java.lang.Deprecated as an attribute: [Deprecated], [Deprecated()] and IKVM's definition array.
	[global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
	public sealed class DeprecatedAttribute : global::System.Attribute
	{
		/// <summary>
		/// The definition is ignored, so since and forRemoval keep null and false; Java's
		/// Deprecated gives an empty string for since when it is not set.
		/// </summary>
		public DeprecatedAttribute(params object[] definition) { }

		public string since { get; set; }

		public bool forRemoval { get; set; }
	}
}

namespace java.lang.reflect
{
	// Imported by the library (NodeCostAssessor) but no member of it is called.
	public static class Array
	{
	}
}
