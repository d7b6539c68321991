/*
 * Holds two required flags naming which start point applies on the master and on the related node.
 * The Builder stores each flag as bool?, so that an unset flag is distinct from false, and build()
 * checks both before the private constructor unwraps them. The static of() method runs that same
 * builder chain in one call. Since equality and hashing cover only the two flags, there are four
 * distinct values by equality.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractTimeComparisonJuncture, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TimeComparisonJuncture : AbstractOptimizationConfig.AbstractTimeComparisonJuncture
	{
		private readonly bool isMasterNodeWorkingStartValue;

		private readonly bool isRelatedNodeWorkingStartValue;

		private TimeComparisonJuncture(TimeComparisonJuncture.Builder builder)
		{
			// .Value throws if either flag was never set, so both setters must be called before
			// build().
			isMasterNodeWorkingStartValue = builder.isMasterNodeWorkingStartValue.Value;
			isRelatedNodeWorkingStartValue = builder.isRelatedNodeWorkingStartValue.Value;
		}

		[JsonProperty("isMasterNodeWorkingStart")]
		public sealed override bool isMasterNodeWorkingStart()
		{
			return isMasterNodeWorkingStartValue;
		}

		[JsonProperty("isRelatedNodeWorkingStart")]
		public sealed override bool isRelatedNodeWorkingStart()
		{
			return isRelatedNodeWorkingStartValue;
		}

		public static TimeComparisonJuncture.Builder builder()
		{
			return new TimeComparisonJuncture.Builder();
		}

		/// <summary>
		/// Shorthand for the builder chain. For example, of(true, false) yields an instance whose
		/// isMasterNodeWorkingStart is true and isRelatedNodeWorkingStart is false, equal to any
		/// other instance built with those two values.
		/// </summary>
		public static TimeComparisonJuncture of(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart)
		{
			return TimeComparisonJuncture.builder().isMasterNodeWorkingStart(isMasterNodeWorkingStart).isRelatedNodeWorkingStart(isRelatedNodeWorkingStart).build();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is TimeComparisonJuncture that && isMasterNodeWorkingStartValue == that.isMasterNodeWorkingStartValue && isRelatedNodeWorkingStartValue == that.isRelatedNodeWorkingStartValue;
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isMasterNodeWorkingStartValue, isRelatedNodeWorkingStartValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TimeComparisonJuncture").omitNullValues().add("isMasterNodeWorkingStart", isMasterNodeWorkingStartValue).add("isRelatedNodeWorkingStart", isRelatedNodeWorkingStartValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Null until set, so the explicit value false is still counted as present.
			/// </summary>
			internal bool? isMasterNodeWorkingStartValue;

			internal bool? isRelatedNodeWorkingStartValue;

			internal Builder()
			{
			}

			[JsonProperty("isMasterNodeWorkingStart")]
			public TimeComparisonJuncture.Builder isMasterNodeWorkingStart(bool b)
			{
				isMasterNodeWorkingStartValue = b;
				return this;
			}

			[JsonProperty("isRelatedNodeWorkingStart")]
			public TimeComparisonJuncture.Builder isRelatedNodeWorkingStart(bool b)
			{
				isRelatedNodeWorkingStartValue = b;
				return this;
			}

			public TimeComparisonJuncture build()
			{
				// Names both flags with their current values before construction; of() always sets
				// both.
				RequiredAttributes.check("TimeComparisonJuncture", "isMasterNodeWorkingStart", isMasterNodeWorkingStartValue, "isRelatedNodeWorkingStart", isRelatedNodeWorkingStartValue);
				return new TimeComparisonJuncture(this);
			}
		}
	}
}
