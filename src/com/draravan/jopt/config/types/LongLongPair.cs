/*
 * Holds two required Long values, left and right, as an immutable pair. Its Builder's build()
 * passes both to RequiredAttributes.check before the private constructor copies them.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractLongLongPair, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class LongLongPair : AbstractOptimizationConfig.AbstractLongLongPair
	{
		private readonly Long leftValue;

		private readonly Long rightValue;

		private LongLongPair(LongLongPair.Builder builder)
		{
			// Unlike optional attributes elsewhere, no default is applied here; both values come
			// straight from the builder after the check in build().
			leftValue = builder.leftValue;
			rightValue = builder.rightValue;
		}

		[JsonProperty("left")]
		public sealed override Long left()
		{
			return leftValue;
		}

		[JsonProperty("right")]
		public sealed override Long right()
		{
			return rightValue;
		}

		public static LongLongPair.Builder builder()
		{
			return new LongLongPair.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Objects.equals compares the boxed Long values, so two pairs built from equal numbers
			// are equal even when the Long objects differ.
			return obj is LongLongPair that && Objects.equals(leftValue, that.leftValue) && Objects.equals(rightValue, that.rightValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(leftValue, rightValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("LongLongPair").omitNullValues().add("left", leftValue).add("right", rightValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Long leftValue;

			internal Long rightValue;

			internal Builder()
			{
			}

			[JsonProperty("left")]
			public LongLongPair.Builder left(Long l)
			{
				// Null is rejected at once with a NullPointerException naming the attribute; a
				// value that was never set stays null in the builder until build() checks it.
				leftValue = (Long)Objects.requireNonNull(l, "left");
				return this;
			}

			[JsonProperty("right")]
			public LongLongPair.Builder right(Long l)
			{
				rightValue = (Long)Objects.requireNonNull(l, "right");
				return this;
			}

			public LongLongPair build()
			{
				RequiredAttributes.check("LongLongPair", "left", leftValue, "right", rightValue);
				return new LongLongPair(this);
			}
		}
	}
}
