// Stand-in for javax.annotation (JSR-305) and javax.measure (JSR-363 units of measurement): only
// the members the library uses. The JSR-305 annotations carry no data; a Quantity is a number
// with its unit.
using System;

namespace javax.annotation
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class NullableAttribute : Attribute
	{
		public NullableAttribute()
		{
		}

		// IKVM's definition array { (byte)'@', "Ljavax/annotation/Nullable;" }: nothing to keep.
		public NullableAttribute(object[] definition)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class CheckReturnValueAttribute : Attribute
	{
		public CheckReturnValueAttribute()
		{
		}

		public CheckReturnValueAttribute(object[] definition)
		{
		}
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ParametersAreNonnullByDefaultAttribute : Attribute
	{
		public ParametersAreNonnullByDefaultAttribute()
		{
		}

		public ParametersAreNonnullByDefaultAttribute(object[] definition)
		{
		}
	}
}

namespace javax.measure
{
	// A unit of measurement, known by its symbol.
	public class Unit : global::java.lang.Object
	{
		public Unit(string symbol)
		{
			Symbol = symbol;
		}

		public string Symbol { get; }

		public override bool equals(object obj)
		{
			return obj is Unit other && other.Symbol == Symbol;
		}

		public override int hashCode()
		{
			return Symbol.GetHashCode();
		}

		public override string toString()
		{
			return Symbol;
		}
	}

	// An amount in a unit, e.g. 100 m.
	public class Quantity : global::java.lang.Object
	{
		private readonly global::java.lang.Number value;
		private readonly Unit unit;

		public Quantity(global::java.lang.Number value, Unit unit)
		{
			this.value = value ?? throw new ArgumentNullException(nameof(value));
			this.unit = unit ?? throw new ArgumentNullException(nameof(unit));
		}

		public global::java.lang.Number getValue()
		{
			return value;
		}

		public Unit getUnit()
		{
			return unit;
		}

		public override bool equals(object obj)
		{
			return obj is Quantity other && other.value.doubleValue().Equals(value.doubleValue()) && other.unit.equals(unit);
		}

		public override int hashCode()
		{
			return value.doubleValue().GetHashCode() * 31 + unit.hashCode();
		}

		public override string toString()
		{
			return value.doubleValue().ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + unit.toString();
		}
	}

	// A quantity of a known kind, e.g. Quantity<Length>.
	public class Quantity<Q> : Quantity
	{
		public Quantity(global::java.lang.Number value, Unit unit) : base(value, unit)
		{
		}
	}
}

namespace javax.measure.quantity
{
	// The kind of quantity a distance is.
	public interface Length
	{
	}
}

namespace javax.measure.unit
{
	// The sources import this namespace without naming anything in it.
	internal static class NamespaceAnchor
	{
	}
}
