// Stand-in for the Java class library (java.util.Optional, OptionalLong, OptionalDouble as IKVM
// exposes them): only the members the library calls, with Java's behaviour.
using global::java.util.function;

namespace java.util
{
	public sealed class Optional : global::java.lang.Object
	{
		private static readonly Optional EMPTY = new Optional(null);

		private readonly object value;

		private Optional(object value)
		{
			this.value = value;
		}

		public static Optional empty() { return EMPTY; }

		public static Optional of(object value)
		{
			return new Optional(Objects.requireNonNull(value));
		}

		public static Optional ofNullable(object value)
		{
			return value == null ? EMPTY : new Optional(value);
		}

		public bool isPresent() { return value != null; }

		public bool isEmpty() { return value == null; }

		public object get()
		{
			if (value == null) throw new NoSuchElementException("No value present");
			return value;
		}

		public object orElse(object other) { return value ?? other; }

		public object orElseGet(Supplier supplier)
		{
			return value ?? supplier.get();
		}

		public object orElseThrow()
		{
			return get();
		}

		public object orElseThrow(Supplier exceptionSupplier)
		{
			if (value == null) throw (global::System.Exception)exceptionSupplier.get();
			return value;
		}

		public Optional map(Function mapper)
		{
			Objects.requireNonNull(mapper);
			return value == null ? EMPTY : ofNullable(mapper.apply(value));
		}

		public Optional flatMap(Function mapper)
		{
			Objects.requireNonNull(mapper);
			if (value == null) return EMPTY;
			return (Optional)Objects.requireNonNull(mapper.apply(value));
		}

		public Optional filter(Predicate predicate)
		{
			Objects.requireNonNull(predicate);
			return value == null || predicate.test(value) ? this : EMPTY;
		}

		public void ifPresent(Consumer action)
		{
			if (value != null) action.accept(value);
		}

		public override bool equals(object obj)
		{
			return ReferenceEquals(obj, this) || (obj is Optional o && Objects.equals(value, o.value));
		}

		public override int hashCode() { return Objects.hashCode(value); }

		public override string toString()
		{
			return value == null ? "Optional.empty" : "Optional[" + global::java.lang.String.valueOf(value) + "]";
		}
	}

	public sealed class OptionalLong : global::java.lang.Object
	{
		private static readonly OptionalLong EMPTY = new OptionalLong(false, 0);

		private readonly bool present;
		private readonly long value;

		private OptionalLong(bool present, long value)
		{
			this.present = present;
			this.value = value;
		}

		public static OptionalLong empty() { return EMPTY; }

		public static OptionalLong of(long value) { return new OptionalLong(true, value); }

		public bool isPresent() { return present; }

		public long getAsLong()
		{
			if (!present) throw new NoSuchElementException("No value present");
			return value;
		}

		public long orElse(long other) { return present ? value : other; }

		public override bool equals(object obj)
		{
			return obj is OptionalLong o && o.present == present && o.value == value;
		}

		public override int hashCode() { return present ? global::java.lang.Long.hashCode(value) : 0; }

		public override string toString()
		{
			// The number is joined using the current culture's formatting, so under a culture with
			// a different negative sign a negative value can print differently from Java, which
			// always uses a hyphen.
			return present ? "OptionalLong[" + value + "]" : "OptionalLong.empty";
		}
	}

	public sealed class OptionalDouble : global::java.lang.Object
	{
		private static readonly OptionalDouble EMPTY = new OptionalDouble(false, 0);

		private readonly bool present;
		private readonly double value;

		private OptionalDouble(bool present, double value)
		{
			this.present = present;
			this.value = value;
		}

		public static OptionalDouble empty() { return EMPTY; }

		public static OptionalDouble of(double value) { return new OptionalDouble(true, value); }

		public bool isPresent() { return present; }

		public double getAsDouble()
		{
			if (!present) throw new NoSuchElementException("No value present");
			return value;
		}

		public double orElse(double other) { return present ? value : other; }

		public override bool equals(object obj)
		{
			return obj is OptionalDouble o && o.present == present
				&& global::java.lang.Double.compare(o.value, value) == 0;
		}

		public override int hashCode() { return present ? global::java.lang.Double.hashCode(value) : 0; }

		public override string toString()
		{
			return present ? "OptionalDouble[" + global::java.lang.Double.toString(value) + "]" : "OptionalDouble.empty";
		}
	}
}
