/*
 * Holds a required pair of a string and a boxed Integer, built through the nested Builder. Both
 * parts are references, so each setter rejects null in the same way, and an unset part is simply
 * null when build() checks it. The private constructor copies both unchanged. equals and hashCode
 * compare the values, not the references.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractStringIntegerPair, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StringIntegerPair : AbstractOptimizationConfig.AbstractStringIntegerPair
	{
		private readonly string leftValue;

		/// <summary>
		/// Boxed Integer rather than int, so the builder needs no nullable wrapper to mark the
		/// value as unset.
		/// </summary>
		private readonly Integer rightValue;

		private StringIntegerPair(StringIntegerPair.Builder builder)
		{
			leftValue = builder.leftValue;
			rightValue = builder.rightValue;
		}

		[JsonProperty("left")]
		public sealed override string left()
		{
			return leftValue;
		}

		[JsonProperty("right")]
		public sealed override Integer right()
		{
			return rightValue;
		}

		public static StringIntegerPair.Builder builder()
		{
			return new StringIntegerPair.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Uses Objects.equals on both parts, so the boxed numbers are compared by value rather
			// than by reference.
			return obj is StringIntegerPair that && Objects.equals(leftValue, that.leftValue) && Objects.equals(rightValue, that.rightValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(leftValue, rightValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StringIntegerPair").omitNullValues().add("left", leftValue).add("right", rightValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string leftValue;

			internal Integer rightValue;

			internal Builder()
			{
			}

			[JsonProperty("left")]
			public StringIntegerPair.Builder left(string str)
			{
				leftValue = (string)Objects.requireNonNull(str, "left");
				return this;
			}

			[JsonProperty("right")]
			public StringIntegerPair.Builder right(Integer integer)
			{
				// Rejects a null Integer at once, naming the attribute.
				rightValue = (Integer)Objects.requireNonNull(integer, "right");
				return this;
			}

			public StringIntegerPair build()
			{
				// Both parts are required; an empty string is accepted, since only null is
				// rejected by the setter.
				RequiredAttributes.check("StringIntegerPair", "left", leftValue, "right", rightValue);
				return new StringIntegerPair(this);
			}
		}
	}
}
