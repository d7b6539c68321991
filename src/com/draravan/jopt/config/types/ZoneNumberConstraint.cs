/*
 * Holds a fixed list of zone numbers for a constraint. A caller gets a Builder from builder(), may
 * set zoneCodes, and build() makes the value from whatever the builder holds. Jackson annotations
 * on the getter and on the builder setter both map the list to the JSON property "zoneCodes".
 * Equality, hash and text depend on that list alone.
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
	// Immutable value of AbstractOptimizationConfig.AbstractZoneNumberConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ZoneNumberConstraint : AbstractOptimizationConfig.AbstractZoneNumberConstraint
	{
		private readonly ImmutableList zoneCodesValue;

		private ZoneNumberConstraint(ZoneNumberConstraint.Builder builder)
		{
			// An unset list becomes an empty list, so zoneCodes() does not return null and equals
			// can call the field directly.
			zoneCodesValue = builder.zoneCodesValue ?? ImmutableList.of();
		}

		[JsonProperty("zoneCodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
		public sealed override List zoneCodes()
		{
			return zoneCodesValue;
		}

		public static ZoneNumberConstraint.Builder builder()
		{
			return new ZoneNumberConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is ZoneNumberConstraint that && zoneCodesValue.equals(that.zoneCodesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(zoneCodesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ZoneNumberConstraint").omitNullValues().add("zoneCodes", zoneCodesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList zoneCodesValue;

			internal Builder()
			{
			}

			[JsonProperty("zoneCodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberConstraint$Builder;")]
			public ZoneNumberConstraint.Builder zoneCodes(List list)
			{
				// A null list is rejected with a NullPointerException naming zoneCodes, and copyOf
				// copies the list so later changes to the caller's list don't reach the built
				// value.
				zoneCodesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "zoneCodes"));
				return this;
			}

			public ZoneNumberConstraint build()
			{
				return new ZoneNumberConstraint(this);
			}
		}
	}
}
