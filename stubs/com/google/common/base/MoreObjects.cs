// Stand-in for Guava (com.google.common.base.MoreObjects): only the members the library calls.
namespace com.google.common.@base
{
	public static class MoreObjects
	{
		public static ToStringHelper toStringHelper(string className)
		{
			return new ToStringHelper(className);
		}

		public static ToStringHelper toStringHelper(object self)
		{
			return new ToStringHelper(self.GetType().Name);
		}

		// Builds "Name{a=1, b=x}"; after omitNullValues() null values are left out.
		public sealed class ToStringHelper : global::java.lang.Object
		{
			private readonly string className;
			private readonly global::System.Collections.Generic.List<(string name, object value)> values = new global::System.Collections.Generic.List<(string, object)>();
			private bool omitNulls;

			internal ToStringHelper(string className)
			{
				if (className == null) throw new global::java.lang.NullPointerException();
				this.className = className;
			}

			public ToStringHelper omitNullValues()
			{
				omitNulls = true;
				return this;
			}

			public ToStringHelper add(string name, object value)
			{
				if (name == null) throw new global::java.lang.NullPointerException();
				values.Add((name, value));
				return this;
			}

			public ToStringHelper add(string name, bool value) { return add(name, (object)value); }

			public ToStringHelper add(string name, int value) { return add(name, (object)value); }

			public ToStringHelper add(string name, long value) { return add(name, (object)value); }

			public ToStringHelper add(string name, double value) { return add(name, (object)value); }

			public override string toString()
			{
				var sb = new global::System.Text.StringBuilder(className).Append('{');
				string sep = "";
				foreach (var (name, value) in values)
				{
					if (omitNulls && value == null) continue;
					sb.Append(sep).Append(name).Append('=');
					// Only double[] is written element by element here; Guava writes every array
					// value that way, while other arrays here go through String.valueOf.
					sb.Append(value is double[] a ? global::java.util.Arrays.toString(a) : global::java.lang.String.valueOf(value));
					sep = ", ";
				}
				return sb.Append('}').ToString();
			}
		}
	}
}
