/*
 * Holds an encoded polyline string together with a precision, built through a nested Builder. The
 * string is required. Precision falls back to the default declared on the abstract base when the
 * Builder leaves it unset. Equality, hashing and toString use both values.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractEncodedPolyline, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class EncodedPolyline : AbstractOptimizationConfig.AbstractEncodedPolyline
	{
		private readonly string encodedPolylineValue;

		private readonly double precisionValue;

		private EncodedPolyline(EncodedPolyline.Builder builder)
		{
			encodedPolylineValue = builder.encodedPolylineValue;
			// base.precision() calls the base default rather than this class's override, which
			// would return the field that is still being assigned. For example, a Builder with no
			// precision call yields base.precision().
			precisionValue = builder.precisionValue ?? base.precision();
		}

		[JsonProperty("encodedPolyline")]
		public sealed override string encodedPolyline()
		{
			return encodedPolylineValue;
		}

		[JsonProperty("precision")]
		public sealed override double precision()
		{
			return precisionValue;
		}

		public static EncodedPolyline.Builder builder()
		{
			return new EncodedPolyline.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is EncodedPolyline that && Objects.equals(encodedPolylineValue, that.encodedPolylineValue) && Objects.equals(precisionValue, that.precisionValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(encodedPolylineValue, precisionValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("EncodedPolyline").omitNullValues().add("encodedPolyline", encodedPolylineValue).add("precision", precisionValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string encodedPolylineValue;

			/// <summary>
			/// This is nullable so that "not set" differs from 0.0. An explicit 0.0 is kept rather
			/// than replaced by the default.
			/// </summary>
			internal double? precisionValue;

			internal Builder()
			{
			}

			[JsonProperty("encodedPolyline")]
			public EncodedPolyline.Builder encodedPolyline(string str)
			{
				encodedPolylineValue = (string)Objects.requireNonNull(str, "encodedPolyline");
				return this;
			}

			[JsonProperty("precision")]
			public EncodedPolyline.Builder precision(double d)
			{
				precisionValue = d;
				return this;
			}

			public EncodedPolyline build()
			{
				// Only the polyline string is checked as required, because precision has its
				// fallback in the constructor.
				RequiredAttributes.check("EncodedPolyline", "encodedPolyline", encodedPolylineValue);
				return new EncodedPolyline(this);
			}
		}
	}
}
