/*
 * Holds a maximum and a minimum time deviation plus a TimeComparisonJuncture. The Builder requires
 * both durations, while the juncture is optional: when it was never set, the private constructor
 * takes the base class's default. After copying, the constructor calls check() from the base
 * class, so any rule it enforces sees the final field values, and a failure leaves no instance.
 * Equality, hashing and text cover all three fields, with the juncture compared by its own value
 * equality.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractTimeWindowNodeRelation, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TimeWindowNodeRelation : AbstractOptimizationConfig.AbstractTimeWindowNodeRelation
	{
		private readonly Duration maxTimeDeviationValue;

		private readonly Duration minTimeDeviationValue;

		private readonly TimeComparisonJuncture timeComparisonJunctureValue;

		private TimeWindowNodeRelation(TimeWindowNodeRelation.Builder builder)
		{
			maxTimeDeviationValue = builder.maxTimeDeviationValue;
			minTimeDeviationValue = builder.minTimeDeviationValue;
			// base. calls the inherited implementation rather than this class's override, which at
			// this point would return the still-unassigned field.
			timeComparisonJunctureValue = builder.timeComparisonJunctureValue ?? base.timeComparisonJuncture();
			// Runs last so that it sees all three fields; an exception thrown here propagates out
			// of build().
			check();
		}

		[JsonProperty("maxTimeDeviation")]
		public sealed override Duration maxTimeDeviation()
		{
			return maxTimeDeviationValue;
		}

		[JsonProperty("minTimeDeviation")]
		public sealed override Duration minTimeDeviation()
		{
			return minTimeDeviationValue;
		}

		[JsonProperty("timeComparisonJuncture")]
		public sealed override TimeComparisonJuncture timeComparisonJuncture()
		{
			return timeComparisonJunctureValue;
		}

		public static TimeWindowNodeRelation.Builder builder()
		{
			return new TimeWindowNodeRelation.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Equal when both deviations and the juncture match by value, so a defaulted juncture
			// equals an explicitly set juncture with the same flags.
			return obj is TimeWindowNodeRelation that && Objects.equals(maxTimeDeviationValue, that.maxTimeDeviationValue) && Objects.equals(minTimeDeviationValue, that.minTimeDeviationValue) && Objects.equals(timeComparisonJunctureValue, that.timeComparisonJunctureValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(maxTimeDeviationValue, minTimeDeviationValue, timeComparisonJunctureValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TimeWindowNodeRelation").omitNullValues().add("maxTimeDeviation", maxTimeDeviationValue).add("minTimeDeviation", minTimeDeviationValue).add("timeComparisonJuncture", timeComparisonJunctureValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Duration maxTimeDeviationValue;

			internal Duration minTimeDeviationValue;

			/// <summary>
			/// Stays null unless the setter is called; the constructor then substitutes the
			/// default.
			/// </summary>
			internal TimeComparisonJuncture timeComparisonJunctureValue;

			internal Builder()
			{
			}

			[JsonProperty("maxTimeDeviation")]
			public TimeWindowNodeRelation.Builder maxTimeDeviation(Duration duration)
			{
				maxTimeDeviationValue = (Duration)Objects.requireNonNull(duration, "maxTimeDeviation");
				return this;
			}

			[JsonProperty("minTimeDeviation")]
			public TimeWindowNodeRelation.Builder minTimeDeviation(Duration duration)
			{
				minTimeDeviationValue = (Duration)Objects.requireNonNull(duration, "minTimeDeviation");
				return this;
			}

			[JsonProperty("timeComparisonJuncture")]
			public TimeWindowNodeRelation.Builder timeComparisonJuncture(TimeComparisonJuncture juncture)
			{
				// Rejects null at once, so falling back to the default comes only from never
				// calling this setter.
				timeComparisonJunctureValue = (TimeComparisonJuncture)Objects.requireNonNull(juncture, "timeComparisonJuncture");
				return this;
			}

			public TimeWindowNodeRelation build()
			{
				// The juncture is left out of the required check because the constructor supplies
				// a default for it.
				RequiredAttributes.check("TimeWindowNodeRelation", "maxTimeDeviation", maxTimeDeviationValue, "minTimeDeviation", minTimeDeviationValue);
				return new TimeWindowNodeRelation(this);
			}
		}
	}
}
