/*
 * Holds the pillar variant of the start reduction settings: a required flag and a required maximum
 * Duration. The Builder gathers the values, storing the flag as bool? so that "not given" differs
 * from false and rejecting a null duration in its setter. build() checks both are present and then
 * passes the builder to the private constructor, which copies them into readonly fields. equals,
 * hashCode and toString cover exactly these two fields.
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
	// Immutable value of AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StartReductionTimePillarDefinition : AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition
	{
		private readonly bool isReductionTimeOnlyUsedForDrivingPillarValue;

		private readonly Duration maxRouteStartReductionTimePillarValue;

		private StartReductionTimePillarDefinition(StartReductionTimePillarDefinition.Builder builder)
		{
			// Unwrapping with .Value throws if the flag is still null; the duration is copied as
			// given.
			isReductionTimeOnlyUsedForDrivingPillarValue = builder.isReductionTimeOnlyUsedForDrivingPillarValue.Value;
			maxRouteStartReductionTimePillarValue = builder.maxRouteStartReductionTimePillarValue;
		}

		[JsonProperty("isReductionTimeOnlyUsedForDrivingPillar")]
		public sealed override bool isReductionTimeOnlyUsedForDrivingPillar()
		{
			return isReductionTimeOnlyUsedForDrivingPillarValue;
		}

		[JsonProperty("maxRouteStartReductionTimePillar")]
		public sealed override Duration maxRouteStartReductionTimePillar()
		{
			return maxRouteStartReductionTimePillarValue;
		}

		public static StartReductionTimePillarDefinition.Builder builder()
		{
			return new StartReductionTimePillarDefinition.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Two instances are equal only when both the flag and the maximum duration match. The
			// duration is compared by value through Objects.equals, not by reference.
			return obj is StartReductionTimePillarDefinition that && isReductionTimeOnlyUsedForDrivingPillarValue == that.isReductionTimeOnlyUsedForDrivingPillarValue && Objects.equals(maxRouteStartReductionTimePillarValue, that.maxRouteStartReductionTimePillarValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isReductionTimeOnlyUsedForDrivingPillarValue, maxRouteStartReductionTimePillarValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StartReductionTimePillarDefinition").omitNullValues().add("isReductionTimeOnlyUsedForDrivingPillar", isReductionTimeOnlyUsedForDrivingPillarValue).add("maxRouteStartReductionTimePillar", maxRouteStartReductionTimePillarValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Nullable so that isReductionTimeOnlyUsedForDrivingPillar(false) counts as set while
			/// a skipped call does not.
			/// </summary>
			internal bool? isReductionTimeOnlyUsedForDrivingPillarValue;

			internal Duration maxRouteStartReductionTimePillarValue;

			internal Builder()
			{
			}

			[JsonProperty("isReductionTimeOnlyUsedForDrivingPillar")]
			public StartReductionTimePillarDefinition.Builder isReductionTimeOnlyUsedForDrivingPillar(bool b)
			{
				isReductionTimeOnlyUsedForDrivingPillarValue = b;
				return this;
			}

			[JsonProperty("maxRouteStartReductionTimePillar")]
			public StartReductionTimePillarDefinition.Builder maxRouteStartReductionTimePillar(Duration duration)
			{
				// Fails immediately on null, with the attribute name in the exception, rather than
				// at build().
				maxRouteStartReductionTimePillarValue = (Duration)Objects.requireNonNull(duration, "maxRouteStartReductionTimePillar");
				return this;
			}

			public StartReductionTimePillarDefinition build()
			{
				// Names both attributes with their current values before construction. Later
				// setter calls on the same builder do not affect instances already built.
				RequiredAttributes.check("StartReductionTimePillarDefinition", "isReductionTimeOnlyUsedForDrivingPillar", isReductionTimeOnlyUsedForDrivingPillarValue, "maxRouteStartReductionTimePillar", maxRouteStartReductionTimePillarValue);
				return new StartReductionTimePillarDefinition(this);
			}
		}
	}
}
