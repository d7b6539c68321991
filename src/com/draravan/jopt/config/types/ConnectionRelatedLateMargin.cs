/*
 * Holds a margin factor and a maximum margin, both required, and two flags that fall back to the
 * base class's defaults when the builder leaves them unset. The builder keeps nullable fields so
 * that an unset flag can be told apart from false. build checks the two required values before the
 * constructor unwraps them.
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
	// Immutable value of AbstractOptimizationConfig.AbstractConnectionRelatedLateMargin, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ConnectionRelatedLateMargin : AbstractOptimizationConfig.AbstractConnectionRelatedLateMargin
	{
		private readonly double marginFactorValue;

		private readonly Duration maxMarginValue;

		/// <summary>
		/// Both flags are plain booleans here, fixed at construction from the builder or from the
		/// base class's default.
		/// </summary>
		private readonly bool applyPartialConnectionRelatedLateMarginValue;

		private readonly bool shiftElementConnectionRealtedLateMarginValue;

		private ConnectionRelatedLateMargin(ConnectionRelatedLateMargin.Builder builder)
		{
			// Value unwraps the nullable factor. build checks first that it was set, and because
			// the constructor is private it is reached only through build.
			marginFactorValue = builder.marginFactorValue.Value;
			maxMarginValue = builder.maxMarginValue;
			// An unset flag takes the base class's default. The base. call is needed because this
			// class's own override returns the field that is still being set here.
			applyPartialConnectionRelatedLateMarginValue = builder.applyPartialConnectionRelatedLateMarginValue ?? base.applyPartialConnectionRelatedLateMargin();
			shiftElementConnectionRealtedLateMarginValue = builder.shiftElementConnectionRealtedLateMarginValue ?? base.shiftElementConnectionRealtedLateMargin();
		}

		[JsonProperty("marginFactor")]
		public sealed override double marginFactor()
		{
			return marginFactorValue;
		}

		[JsonProperty("maxMargin")]
		public sealed override Duration maxMargin()
		{
			return maxMarginValue;
		}

		[JsonProperty("applyPartialConnectionRelatedLateMargin")]
		public sealed override bool applyPartialConnectionRelatedLateMargin()
		{
			return applyPartialConnectionRelatedLateMarginValue;
		}

		[JsonProperty("shiftElementConnectionRealtedLateMargin")]
		public sealed override bool shiftElementConnectionRealtedLateMargin()
		{
			return shiftElementConnectionRealtedLateMarginValue;
		}

		public static ConnectionRelatedLateMargin.Builder builder()
		{
			return new ConnectionRelatedLateMargin.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// All four values count, so two margins that differ only in a flag are not equal.
			return obj is ConnectionRelatedLateMargin that && Objects.equals(marginFactorValue, that.marginFactorValue) && Objects.equals(maxMarginValue, that.maxMarginValue) && Objects.equals(applyPartialConnectionRelatedLateMarginValue, that.applyPartialConnectionRelatedLateMarginValue) && Objects.equals(shiftElementConnectionRealtedLateMarginValue, that.shiftElementConnectionRealtedLateMarginValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(marginFactorValue, maxMarginValue, applyPartialConnectionRelatedLateMarginValue, shiftElementConnectionRealtedLateMarginValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ConnectionRelatedLateMargin").omitNullValues().add("marginFactor", marginFactorValue).add("maxMargin", maxMarginValue).add("applyPartialConnectionRelatedLateMargin", applyPartialConnectionRelatedLateMarginValue).add("shiftElementConnectionRealtedLateMargin", shiftElementConnectionRealtedLateMarginValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Nullable so that leaving a value unset differs from setting 0 or false.
			/// </summary>
			internal double? marginFactorValue;

			internal Duration maxMarginValue;

			internal bool? applyPartialConnectionRelatedLateMarginValue;

			internal bool? shiftElementConnectionRealtedLateMarginValue;

			internal Builder()
			{
			}

			[JsonProperty("marginFactor")]
			public ConnectionRelatedLateMargin.Builder marginFactor(double d)
			{
				// Any double is taken here, with no range check in this builder.
				marginFactorValue = d;
				return this;
			}

			[JsonProperty("maxMargin")]
			public ConnectionRelatedLateMargin.Builder maxMargin(Duration duration)
			{
				// A null duration throws NullPointerException naming maxMargin.
				maxMarginValue = (Duration)Objects.requireNonNull(duration, "maxMargin");
				return this;
			}

			[JsonProperty("applyPartialConnectionRelatedLateMargin")]
			public ConnectionRelatedLateMargin.Builder applyPartialConnectionRelatedLateMargin(bool b)
			{
				applyPartialConnectionRelatedLateMarginValue = b;
				return this;
			}

			[JsonProperty("shiftElementConnectionRealtedLateMargin")]
			public ConnectionRelatedLateMargin.Builder shiftElementConnectionRealtedLateMargin(bool b)
			{
				shiftElementConnectionRealtedLateMarginValue = b;
				return this;
			}

			public ConnectionRelatedLateMargin build()
			{
				// marginFactor and maxMargin have no defaults and are passed to
				// RequiredAttributes.check. The two flags are left out because the constructor
				// supplies defaults for them.
				RequiredAttributes.check("ConnectionRelatedLateMargin", "marginFactor", marginFactorValue, "maxMargin", maxMarginValue);
				return new ConnectionRelatedLateMargin(this);
			}
		}
	}
}
