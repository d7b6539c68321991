/*
 * Holds an immutable list of UKPostCode zone codes, made through the nested Builder. The private
 * constructor uses the empty list when zoneCodes was never set. Equality and hashing depend only
 * on that list.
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
	// Immutable value of AbstractOptimizationConfig.AbstractUKPostCodeConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class UKPostCodeConstraint : AbstractOptimizationConfig.AbstractUKPostCodeConstraint
	{
		private readonly ImmutableList zoneCodesValue;

		private UKPostCodeConstraint(UKPostCodeConstraint.Builder builder)
		{
			// An empty list, not null, stands for no zone codes.
			zoneCodesValue = builder.zoneCodesValue ?? ImmutableList.of();
		}

		[JsonProperty("zoneCodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
		public sealed override List zoneCodes()
		{
			return zoneCodesValue;
		}

		public static UKPostCodeConstraint.Builder builder()
		{
			return new UKPostCodeConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Order counts: the same postcodes in another order give an unequal value, since
			// UKPostCode equality is applied element by element.
			return obj is UKPostCodeConstraint that && zoneCodesValue.equals(that.zoneCodesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(zoneCodesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("UKPostCodeConstraint").omitNullValues().add("zoneCodes", zoneCodesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList zoneCodesValue;

			internal Builder()
			{
			}

			[JsonProperty("zoneCodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeConstraint$Builder;")]
			public UKPostCodeConstraint.Builder zoneCodes(List list)
			{
				// Snapshots the list, so later edits by the caller are not seen; a null list or a
				// null element throws NullPointerException.
				zoneCodesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "zoneCodes"));
				return this;
			}

			public UKPostCodeConstraint build()
			{
				return new UKPostCodeConstraint(this);
			}
		}
	}
}
