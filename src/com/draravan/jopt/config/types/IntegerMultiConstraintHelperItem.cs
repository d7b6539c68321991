/*
 * Holds an immutable list of string-integer pairs. The Builder's pairs setter copies the given
 * list into an ImmutableList, and build() hands it to the private constructor, which uses an empty
 * ImmutableList when pairs was never set.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class IntegerMultiConstraintHelperItem : AbstractOptimizationConfig.AbstractIntegerMultiConstraintHelperItem
	{
		private readonly List pairsValue;

		private IntegerMultiConstraintHelperItem(IntegerMultiConstraintHelperItem.Builder builder)
		{
			pairsValue = builder.pairsValue ?? ImmutableList.of();
		}

		[JsonProperty("pairs")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;")]
		public sealed override List pairs()
		{
			return pairsValue;
		}

		public static IntegerMultiConstraintHelperItem.Builder builder()
		{
			return new IntegerMultiConstraintHelperItem.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// List equality is order-sensitive, so the same pairs in a different order make two
			// items unequal.
			return obj is IntegerMultiConstraintHelperItem that && Objects.equals(pairsValue, that.pairsValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(pairsValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("IntegerMultiConstraintHelperItem").omitNullValues().add("pairs", pairsValue).toString();
		}

		public sealed class Builder : Object
		{
			internal List pairsValue;

			internal Builder()
			{
			}

			[JsonProperty("pairs")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;)Lcom/draravan/jopt/config/types/IntegerMultiConstraintHelperItem$Builder;")]
			public IntegerMultiConstraintHelperItem.Builder pairs(List list)
			{
				// ImmutableList.copyOf takes a snapshot, so later changes to the caller's list do
				// not reach the item, and it throws on any null element. A second call replaces
				// the whole list rather than appending to it.
				pairsValue = ImmutableList.copyOf((Collection)Objects.requireNonNull(list, "pairs"));
				return this;
			}

			public IntegerMultiConstraintHelperItem build()
			{
				return new IntegerMultiConstraintHelperItem(this);
			}
		}
	}
}
