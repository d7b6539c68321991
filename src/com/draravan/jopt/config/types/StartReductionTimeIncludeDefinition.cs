/*
 * Holds a single required flag, isReductionTimeIncludedInWorkingTime, set through the nested
 * Builder and copied by build() into a readonly field. The builder keeps the flag as bool?, so an
 * unset flag is distinct from false. equals, hashCode and toString all rest on that one value, so
 * any two instances holding the same flag are equal.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StartReductionTimeIncludeDefinition : AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition
	{
		private readonly bool isReductionTimeIncludedInWorkingTimeValue;

		private StartReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition.Builder builder)
		{
			// .Value throws if the flag was never set, so a builder whose setter was never called
			// cannot yield an instance.
			isReductionTimeIncludedInWorkingTimeValue = builder.isReductionTimeIncludedInWorkingTimeValue.Value;
		}

		[JsonProperty("isReductionTimeIncludedInWorkingTime")]
		public sealed override bool isReductionTimeIncludedInWorkingTime()
		{
			return isReductionTimeIncludedInWorkingTimeValue;
		}

		public static StartReductionTimeIncludeDefinition.Builder builder()
		{
			return new StartReductionTimeIncludeDefinition.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Only the flag is compared, so only two distinct values of this type exist by
			// equality.
			return obj is StartReductionTimeIncludeDefinition that && isReductionTimeIncludedInWorkingTimeValue == that.isReductionTimeIncludedInWorkingTimeValue;
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isReductionTimeIncludedInWorkingTimeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StartReductionTimeIncludeDefinition").omitNullValues().add("isReductionTimeIncludedInWorkingTime", isReductionTimeIncludedInWorkingTimeValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Null means the setter was never called; false and true both count as set.
			/// </summary>
			internal bool? isReductionTimeIncludedInWorkingTimeValue;

			internal Builder()
			{
			}

			[JsonProperty("isReductionTimeIncludedInWorkingTime")]
			public StartReductionTimeIncludeDefinition.Builder isReductionTimeIncludedInWorkingTime(bool b)
			{
				isReductionTimeIncludedInWorkingTimeValue = b;
				return this;
			}

			public StartReductionTimeIncludeDefinition build()
			{
				// Checks for the flag by name before the constructor unwraps it.
				RequiredAttributes.check("StartReductionTimeIncludeDefinition", "isReductionTimeIncludedInWorkingTime", isReductionTimeIncludedInWorkingTimeValue);
				return new StartReductionTimeIncludeDefinition(this);
			}
		}
	}
}
