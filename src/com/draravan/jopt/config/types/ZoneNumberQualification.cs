/*
 * Holds one required zone number plus a list of extra zone numbers, made through Builder. myCode
 * must be set before build(), while an unset extra list falls back to the list the abstract base's
 * myExtraCodes() gives. Both are exposed as the JSON properties "myCode" and "myExtraCodes", and
 * equality, hash and text use both.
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
	// Immutable value of AbstractOptimizationConfig.AbstractZoneNumberQualification, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ZoneNumberQualification : AbstractOptimizationConfig.AbstractZoneNumberQualification
	{
		private readonly ZoneNumber myCodeValue;

		private readonly ImmutableList myExtraCodesValue;

		private ZoneNumberQualification(ZoneNumberQualification.Builder builder)
		{
			myCodeValue = builder.myCodeValue;
			// The default must come from base.myExtraCodes(): calling this class's override here
			// would only read this field, which is still unset.
			myExtraCodesValue = builder.myExtraCodesValue ?? ImmutableList.copyOf(base.myExtraCodes());
		}

		[JsonProperty("myCode")]
		public sealed override ZoneNumber myCode()
		{
			return myCodeValue;
		}

		[JsonProperty("myExtraCodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
		public sealed override List myExtraCodes()
		{
			return myExtraCodesValue;
		}

		public static ZoneNumberQualification.Builder builder()
		{
			return new ZoneNumberQualification.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is ZoneNumberQualification that && Objects.equals(myCodeValue, that.myCodeValue) && myExtraCodesValue.equals(that.myExtraCodesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(myCodeValue, myExtraCodesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ZoneNumberQualification").omitNullValues().add("myCode", myCodeValue).add("myExtraCodes", myExtraCodesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ZoneNumber myCodeValue;

			internal ImmutableList myExtraCodesValue;

			internal Builder()
			{
			}

			[JsonProperty("myCode")]
			public ZoneNumberQualification.Builder myCode(ZoneNumber zoneNumber)
			{
				// A null code is rejected here with a NullPointerException naming myCode, rather
				// than later in build().
				myCodeValue = (ZoneNumber)Objects.requireNonNull(zoneNumber, "myCode");
				return this;
			}

			[JsonProperty("myExtraCodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberQualification$Builder;")]
			public ZoneNumberQualification.Builder myExtraCodes(List list)
			{
				myExtraCodesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "myExtraCodes"));
				return this;
			}

			public ZoneNumberQualification build()
			{
				// Only myCode goes through the required check before construction, since the extra
				// list gets its default in the constructor.
				RequiredAttributes.check("ZoneNumberQualification", "myCode", myCodeValue);
				return new ZoneNumberQualification(this);
			}
		}
	}
}
