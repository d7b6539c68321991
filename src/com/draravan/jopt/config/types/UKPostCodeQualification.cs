/*
 * Pairs one required UKPostCode with a list of extra UKPostCodes. build checks the main code with
 * RequiredAttributes.check. The private constructor then takes the extra codes from the Builder
 * or, when none were set, copies the base class's default list into an ImmutableList.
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
	// Immutable value of AbstractOptimizationConfig.AbstractUKPostCodeQualification, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class UKPostCodeQualification : AbstractOptimizationConfig.AbstractUKPostCodeQualification
	{
		/// <summary>
		/// Never null on a built value, since build requires it.
		/// </summary>
		private readonly UKPostCode myCodeValue;

		private readonly ImmutableList myExtraCodesValue;

		private UKPostCodeQualification(UKPostCodeQualification.Builder builder)
		{
			myCodeValue = builder.myCodeValue;
			// base.myExtraCodes() calls the inherited default, not the override below, which
			// returns this field and would still be null here; copyOf fixes that default as an
			// immutable snapshot.
			myExtraCodesValue = builder.myExtraCodesValue ?? ImmutableList.copyOf(base.myExtraCodes());
		}

		[JsonProperty("myCode")]
		public sealed override UKPostCode myCode()
		{
			return myCodeValue;
		}

		[JsonProperty("myExtraCodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
		public sealed override List myExtraCodes()
		{
			return myExtraCodesValue;
		}

		public static UKPostCodeQualification.Builder builder()
		{
			return new UKPostCodeQualification.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Compares the main code by UKPostCode.equals and the extras in order, so swapping two
			// extra codes makes a different value.
			return obj is UKPostCodeQualification that && Objects.equals(myCodeValue, that.myCodeValue) && myExtraCodesValue.equals(that.myExtraCodesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(myCodeValue, myExtraCodesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("UKPostCodeQualification").omitNullValues().add("myCode", myCodeValue).add("myExtraCodes", myExtraCodesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal UKPostCode myCodeValue;

			internal ImmutableList myExtraCodesValue;

			internal Builder()
			{
			}

			[JsonProperty("myCode")]
			public UKPostCodeQualification.Builder myCode(UKPostCode code)
			{
				myCodeValue = (UKPostCode)Objects.requireNonNull(code, "myCode");
				return this;
			}

			[JsonProperty("myExtraCodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeQualification$Builder;")]
			public UKPostCodeQualification.Builder myExtraCodes(List list)
			{
				// Replaces any list set earlier rather than appending to it, and the copy ignores
				// later changes to the caller's list.
				myExtraCodesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "myExtraCodes"));
				return this;
			}

			public UKPostCodeQualification build()
			{
				// Only myCode is required, because myExtraCodes falls back to the base default in
				// the constructor.
				RequiredAttributes.check("UKPostCodeQualification", "myCode", myCodeValue);
				return new UKPostCodeQualification(this);
			}
		}
	}
}
