/*
 * Holds a postcode split into a required area string and three optional parts: district and sector
 * as Integers and unit as a String, each wrapped in java.util.Optional. The Builder takes whole
 * Optionals, and build insists on the area via RequiredAttributes.check. The private constructor
 * turns each never-set Optional into Optional.empty() before calling the inherited check().
 * Equality, hashing and the text form cover all four parts.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractUKPostCode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class UKPostCode : AbstractOptimizationConfig.AbstractUKPostCode
	{
		private readonly string areaIdentValue;

		/// <summary>
		/// Never null once built, because an absent district is stored as Optional.empty().
		/// </summary>
		private readonly Optional districtIdentOptValue;

		private readonly Optional sectorIdentOptValue;

		private readonly Optional unitIdentOptValue;

		private UKPostCode(UKPostCode.Builder builder)
		{
			// No default here, because build has already passed areaIdent to
			// RequiredAttributes.check.
			areaIdentValue = builder.areaIdentValue;
			// The setters reject a null Optional, so null only means the setter was never called,
			// and each such part becomes Optional.empty().
			districtIdentOptValue = builder.districtIdentOptValue ?? Optional.empty();
			sectorIdentOptValue = builder.sectorIdentOptValue ?? Optional.empty();
			unitIdentOptValue = builder.unitIdentOptValue ?? Optional.empty();
			// Runs after the defaults, so it never sees a null Optional.
			check();
		}

		[JsonProperty("areaIdent")]
		public sealed override string areaIdent()
		{
			return areaIdentValue;
		}

		[JsonProperty("districtIdentOpt")]
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public sealed override Optional districtIdentOpt()
		{
			return districtIdentOptValue;
		}

		[JsonProperty("sectorIdentOpt")]
		[Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
		public sealed override Optional sectorIdentOpt()
		{
			return sectorIdentOptValue;
		}

		[JsonProperty("unitIdentOpt")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional unitIdentOpt()
		{
			return unitIdentOptValue;
		}

		public static UKPostCode.Builder builder()
		{
			return new UKPostCode.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Optionals compare by content: two empty ones are equal, as are Optional.of(5) and
			// another Optional.of(5).
			return obj is UKPostCode that && Objects.equals(areaIdentValue, that.areaIdentValue) && districtIdentOptValue.equals(that.districtIdentOptValue) && sectorIdentOptValue.equals(that.sectorIdentOptValue) && unitIdentOptValue.equals(that.unitIdentOptValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(areaIdentValue, districtIdentOptValue, sectorIdentOptValue, unitIdentOptValue);
		}

		public sealed override string toString()
		{
			// omitNullValues can drop only a null area; absent parts still print, as
			// Optional.empty.
			return MoreObjects.toStringHelper("UKPostCode").omitNullValues().add("areaIdent", areaIdentValue).add("districtIdentOpt", districtIdentOptValue).add("sectorIdentOpt", sectorIdentOptValue).add("unitIdentOpt", unitIdentOptValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string areaIdentValue;

			internal Optional districtIdentOptValue;

			internal Optional sectorIdentOptValue;

			internal Optional unitIdentOptValue;

			internal Builder()
			{
			}

			[JsonProperty("areaIdent")]
			public UKPostCode.Builder areaIdent(string str)
			{
				areaIdentValue = (string)Objects.requireNonNull(str, "areaIdent");
				return this;
			}

			[JsonProperty("districtIdentOpt")]
			[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
			public UKPostCode.Builder districtIdentOpt(Optional optional)
			{
				// Takes an Optional, not an Integer; pass Optional.empty() to clear a part set
				// earlier on the same Builder.
				districtIdentOptValue = (Optional)Objects.requireNonNull(optional, "districtIdentOpt");
				return this;
			}

			[JsonProperty("sectorIdentOpt")]
			[Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
			public UKPostCode.Builder sectorIdentOpt(Optional optional)
			{
				sectorIdentOptValue = (Optional)Objects.requireNonNull(optional, "sectorIdentOpt");
				return this;
			}

			[JsonProperty("unitIdentOpt")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
			public UKPostCode.Builder unitIdentOpt(Optional optional)
			{
				unitIdentOptValue = (Optional)Objects.requireNonNull(optional, "unitIdentOpt");
				return this;
			}

			public UKPostCode build()
			{
				// Only the area is required, so the three Optional parts may stay unset.
				RequiredAttributes.check("UKPostCode", "areaIdent", areaIdentValue);
				return new UKPostCode(this);
			}
		}
	}
}
