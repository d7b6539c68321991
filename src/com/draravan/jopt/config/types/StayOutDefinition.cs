/*
 * Holds limits on stays out: a maximum run in a row, a maximum total, and a minimum recovery
 * Duration, all required. The Builder keeps the two counts as int? so that an unset count is
 * distinct from 0, and rejects a null duration in its setter. build() checks all three attributes
 * and passes the builder to the private constructor, which copies them into readonly fields.
 * Equality, hashing and text use all three values.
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
	// Immutable value of AbstractOptimizationConfig.AbstractStayOutDefinition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StayOutDefinition : AbstractOptimizationConfig.AbstractStayOutDefinition
	{
		private readonly int maxStaysOutInRowValue;

		private readonly int maxTotalStaysOutValue;

		private readonly Duration minRecoveryValue;

		private StayOutDefinition(StayOutDefinition.Builder builder)
		{
			// .Value throws if either count was never set. The check in build() runs first.
			maxStaysOutInRowValue = builder.maxStaysOutInRowValue.Value;
			maxTotalStaysOutValue = builder.maxTotalStaysOutValue.Value;
			minRecoveryValue = builder.minRecoveryValue;
		}

		[JsonProperty("maxStaysOutInRow")]
		public sealed override int maxStaysOutInRow()
		{
			return maxStaysOutInRowValue;
		}

		[JsonProperty("maxTotalStaysOut")]
		public sealed override int maxTotalStaysOut()
		{
			return maxTotalStaysOutValue;
		}

		[JsonProperty("minRecovery")]
		public sealed override Duration minRecovery()
		{
			return minRecoveryValue;
		}

		public static StayOutDefinition.Builder builder()
		{
			return new StayOutDefinition.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Compares both counts with == and the recovery duration by value through
			// Objects.equals.
			return obj is StayOutDefinition that && maxStaysOutInRowValue == that.maxStaysOutInRowValue && maxTotalStaysOutValue == that.maxTotalStaysOutValue && Objects.equals(minRecoveryValue, that.minRecoveryValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(maxStaysOutInRowValue, maxTotalStaysOutValue, minRecoveryValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StayOutDefinition").omitNullValues().add("maxStaysOutInRow", maxStaysOutInRowValue).add("maxTotalStaysOut", maxTotalStaysOutValue).add("minRecovery", minRecoveryValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Nullable so that maxStaysOutInRow(0) counts as set; no range check is made on the
			/// value, and negative numbers are stored as given.
			/// </summary>
			internal int? maxStaysOutInRowValue;

			internal int? maxTotalStaysOutValue;

			internal Duration minRecoveryValue;

			internal Builder()
			{
			}

			[JsonProperty("maxStaysOutInRow")]
			public StayOutDefinition.Builder maxStaysOutInRow(int i)
			{
				maxStaysOutInRowValue = i;
				return this;
			}

			[JsonProperty("maxTotalStaysOut")]
			public StayOutDefinition.Builder maxTotalStaysOut(int i)
			{
				maxTotalStaysOutValue = i;
				return this;
			}

			[JsonProperty("minRecovery")]
			public StayOutDefinition.Builder minRecovery(Duration duration)
			{
				// Fails immediately on null with the attribute name as the message.
				minRecoveryValue = (Duration)Objects.requireNonNull(duration, "minRecovery");
				return this;
			}

			public StayOutDefinition build()
			{
				// For example, a builder given maxStaysOutInRow(2) and maxTotalStaysOut(5) but no
				// minRecovery still has a null minRecoveryValue when this check runs.
				RequiredAttributes.check("StayOutDefinition", "maxStaysOutInRow", maxStaysOutInRowValue, "maxTotalStaysOut", maxTotalStaysOutValue, "minRecovery", minRecoveryValue);
				return new StayOutDefinition(this);
			}
		}
	}
}
