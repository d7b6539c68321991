/*
 * Holds an immutable pair: a hardness flag and a ConstraintType. The values are filled in through
 * a nested Builder and then frozen by build(). Callers get a Builder from builder(), call isHard
 * and type in any order, then call build(), which passes both values to the required check before
 * constructing. Equality, hashing and the text form all use exactly these two values.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Constraint : AbstractOptimizationConfig.AbstractConstraint
	{
		private readonly bool isHardValue;

		private readonly ConstraintType typeValue;

		private Constraint(Constraint.Builder builder)
		{
			// .Value throws if isHard was never set on the Builder, so this line depends on
			// build() having run the required check first.
			isHardValue = builder.isHardValue.Value;
			typeValue = builder.typeValue;
		}

		[JsonProperty("isHard")]
		public sealed override bool isHard()
		{
			return isHardValue;
		}

		[JsonProperty("type")]
		public sealed override ConstraintType type()
		{
			return typeValue;
		}

		public static Constraint.Builder builder()
		{
			return new Constraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is Constraint that && Objects.equals(isHardValue, that.isHardValue) && Objects.equals(typeValue, that.typeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isHardValue, typeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("Constraint").omitNullValues().add("isHard", isHardValue).add("type", typeValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// This is nullable so that a flag that was never set can be told apart from an
			/// explicit false.
			/// </summary>
			internal bool? isHardValue;

			internal ConstraintType typeValue;

			internal Builder()
			{
			}

			[JsonProperty("isHard")]
			public Constraint.Builder isHard(bool b)
			{
				isHardValue = b;
				return this;
			}

			[JsonProperty("type")]
			public Constraint.Builder type(ConstraintType constraintType)
			{
				// A null type throws NullPointerException with the message "type" here, not later
				// at build().
				typeValue = (ConstraintType)Objects.requireNonNull(constraintType, "type");
				return this;
			}

			public Constraint build()
			{
				RequiredAttributes.check("Constraint", "isHard", isHardValue, "type", typeValue);
				return new Constraint(this);
			}
		}
	}
}
