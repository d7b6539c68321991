/*
 * Holds two required settings for route start reduction time: a flag and a maximum Duration. The
 * nested Builder collects them, keeping the flag as bool? so that an unset flag is distinct from
 * false. build() hands the builder to the private constructor, which copies both values into
 * readonly fields. Equality, hashing and text output use both fields.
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
	// Immutable value of AbstractOptimizationConfig.AbstractStartReductionTimeDefinition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StartReductionTimeDefinition : AbstractOptimizationConfig.AbstractStartReductionTimeDefinition
	{
		private readonly bool isReductionTimeOnlyUsedForDrivingValue;

		private readonly Duration maxRouteStartReductionTimeValue;

		/// <summary>
		/// .Value throws if the flag was never set; build() runs the required-attribute check
		/// before this constructor is reached.
		/// </summary>
		private StartReductionTimeDefinition(StartReductionTimeDefinition.Builder builder)
		{
			isReductionTimeOnlyUsedForDrivingValue = builder.isReductionTimeOnlyUsedForDrivingValue.Value;
			maxRouteStartReductionTimeValue = builder.maxRouteStartReductionTimeValue;
		}

		[JsonProperty("isReductionTimeOnlyUsedForDriving")]
		public sealed override bool isReductionTimeOnlyUsedForDriving()
		{
			return isReductionTimeOnlyUsedForDrivingValue;
		}

		[JsonProperty("maxRouteStartReductionTime")]
		public sealed override Duration maxRouteStartReductionTime()
		{
			return maxRouteStartReductionTimeValue;
		}

		public static StartReductionTimeDefinition.Builder builder()
		{
			return new StartReductionTimeDefinition.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// After the identity shortcut, compares the flag with == and the duration through
			// Objects.equals.
			return obj is StartReductionTimeDefinition that && isReductionTimeOnlyUsedForDrivingValue == that.isReductionTimeOnlyUsedForDrivingValue && Objects.equals(maxRouteStartReductionTimeValue, that.maxRouteStartReductionTimeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isReductionTimeOnlyUsedForDrivingValue, maxRouteStartReductionTimeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StartReductionTimeDefinition").omitNullValues().add("isReductionTimeOnlyUsedForDriving", isReductionTimeOnlyUsedForDrivingValue).add("maxRouteStartReductionTime", maxRouteStartReductionTimeValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Stays null until the setter is called, so isReductionTimeOnlyUsedForDriving(false)
			/// still counts as a set value.
			/// </summary>
			internal bool? isReductionTimeOnlyUsedForDrivingValue;

			internal Duration maxRouteStartReductionTimeValue;

			internal Builder()
			{
			}

			[JsonProperty("isReductionTimeOnlyUsedForDriving")]
			public StartReductionTimeDefinition.Builder isReductionTimeOnlyUsedForDriving(bool b)
			{
				isReductionTimeOnlyUsedForDrivingValue = b;
				return this;
			}

			[JsonProperty("maxRouteStartReductionTime")]
			public StartReductionTimeDefinition.Builder maxRouteStartReductionTime(Duration duration)
			{
				// Rejects null at once, with the attribute name as the exception message.
				maxRouteStartReductionTimeValue = (Duration)Objects.requireNonNull(duration, "maxRouteStartReductionTime");
				return this;
			}

			public StartReductionTimeDefinition build()
			{
				// Both attributes are required. The builder can be reused, and each call makes a
				// new instance from the current values.
				RequiredAttributes.check("StartReductionTimeDefinition", "isReductionTimeOnlyUsedForDriving", isReductionTimeOnlyUsedForDrivingValue, "maxRouteStartReductionTime", maxRouteStartReductionTimeValue);
				return new StartReductionTimeDefinition(this);
			}
		}
	}
}
