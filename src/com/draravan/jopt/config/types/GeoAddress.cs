/*
 * Holds a postal-style address as nine independent optional string parts, from house number
 * through postal code and layer. A nested Builder sets any subset of them. build() enforces no
 * required field and turns each unset part into Optional.empty(), so every getter returns a
 * non-null Optional and builder().build() is a fully empty address. Equality compares all nine
 * Optionals, hashing combines them in declaration order, and toString lists them all, including
 * the empty ones.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractGeoAddress, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class GeoAddress : AbstractOptimizationConfig.AbstractGeoAddress
	{
		/// <summary>
		/// Each address field holds an Optional of String and is never null after construction.
		/// </summary>
		private readonly Optional housenumberValue;

		private readonly Optional streetnameValue;

		private readonly Optional locationIdValue;

		private readonly Optional cityValue;

		private readonly Optional countyValue;

		private readonly Optional stateValue;

		private readonly Optional countryValue;

		private readonly Optional postalcodeValue;

		private readonly Optional layerValue;

		private GeoAddress(GeoAddress.Builder builder)
		{
			// Each part falls back to Optional.empty() on its own. For example, a Builder given
			// only city and country yields an address with those two parts present and the other
			// seven empty.
			housenumberValue = builder.housenumberValue ?? Optional.empty();
			streetnameValue = builder.streetnameValue ?? Optional.empty();
			locationIdValue = builder.locationIdValue ?? Optional.empty();
			cityValue = builder.cityValue ?? Optional.empty();
			countyValue = builder.countyValue ?? Optional.empty();
			stateValue = builder.stateValue ?? Optional.empty();
			countryValue = builder.countryValue ?? Optional.empty();
			postalcodeValue = builder.postalcodeValue ?? Optional.empty();
			// layer is handled like the address parts: it is optional and has the same empty
			// fallback.
			layerValue = builder.layerValue ?? Optional.empty();
		}

		[JsonProperty("housenumber")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional housenumber()
		{
			return housenumberValue;
		}

		[JsonProperty("streetname")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional streetname()
		{
			return streetnameValue;
		}

		[JsonProperty("locationId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional locationId()
		{
			return locationIdValue;
		}

		[JsonProperty("city")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional city()
		{
			return cityValue;
		}

		[JsonProperty("county")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional county()
		{
			return countyValue;
		}

		[JsonProperty("state")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional state()
		{
			return stateValue;
		}

		[JsonProperty("country")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional country()
		{
			return countryValue;
		}

		[JsonProperty("postalcode")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional postalcode()
		{
			return postalcodeValue;
		}

		[JsonProperty("layer")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional layer()
		{
			return layerValue;
		}

		public static GeoAddress.Builder builder()
		{
			return new GeoAddress.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// The comparison stops at the first mismatch. Optional.equals treats two empty values
			// as equal and compares present strings exactly, so a difference only in letter case
			// makes two addresses unequal.
			return obj is GeoAddress that && housenumberValue.equals(that.housenumberValue) && streetnameValue.equals(that.streetnameValue) && locationIdValue.equals(that.locationIdValue) && cityValue.equals(that.cityValue) && countyValue.equals(that.countyValue) && stateValue.equals(that.stateValue) && countryValue.equals(that.countryValue) && postalcodeValue.equals(that.postalcodeValue) && layerValue.equals(that.layerValue);
		}

		public sealed override int hashCode()
		{
			// Objects.hash feeds the nine Optionals to Arrays.hashCode, which computes 31 * result
			// + element hash in order. An empty Optional contributes 0, and equal addresses get
			// equal hashes.
			return Objects.hash(housenumberValue, streetnameValue, locationIdValue, cityValue, countyValue, stateValue, countryValue, postalcodeValue, layerValue);
		}

		public sealed override string toString()
		{
			// Because omitNullValues drops only nulls and no field is null, all nine names print,
			// for example housenumber=Optional.empty.
			return MoreObjects.toStringHelper("GeoAddress").omitNullValues().add("housenumber", housenumberValue).add("streetname", streetnameValue).add("locationId", locationIdValue).add("city", cityValue).add("county", countyValue).add("state", stateValue).add("country", countryValue).add("postalcode", postalcodeValue).add("layer", layerValue).toString();
		}

		/// <summary>
		/// Every field starts as null, meaning "never set", and the GeoAddress constructor turns
		/// each such null into an empty Optional.
		/// </summary>
		public sealed class Builder : Object
		{
			internal Optional housenumberValue;

			internal Optional streetnameValue;

			internal Optional locationIdValue;

			internal Optional cityValue;

			internal Optional countyValue;

			internal Optional stateValue;

			internal Optional countryValue;

			internal Optional postalcodeValue;

			internal Optional layerValue;

			internal Builder()
			{
			}

			[JsonProperty("housenumber")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder housenumber(Optional optional)
			{
				// This setter takes the Optional itself. Passing null throws NullPointerException
				// with the part's name as the message, while Optional.empty() clears a value set
				// earlier.
				housenumberValue = (Optional)Objects.requireNonNull(optional, "housenumber");
				return this;
			}

			[JsonProperty("streetname")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder streetname(Optional optional)
			{
				// The setters are independent and may be called in any order or more than once;
				// the last call wins.
				streetnameValue = (Optional)Objects.requireNonNull(optional, "streetname");
				return this;
			}

			[JsonProperty("locationId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder locationId(Optional optional)
			{
				// locationId is stored like the text parts, and nothing checks what it refers to.
				locationIdValue = (Optional)Objects.requireNonNull(optional, "locationId");
				return this;
			}

			[JsonProperty("city")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder city(Optional optional)
			{
				cityValue = (Optional)Objects.requireNonNull(optional, "city");
				return this;
			}

			[JsonProperty("county")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder county(Optional optional)
			{
				countyValue = (Optional)Objects.requireNonNull(optional, "county");
				return this;
			}

			[JsonProperty("state")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder state(Optional optional)
			{
				stateValue = (Optional)Objects.requireNonNull(optional, "state");
				return this;
			}

			[JsonProperty("country")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder country(Optional optional)
			{
				countryValue = (Optional)Objects.requireNonNull(optional, "country");
				return this;
			}

			[JsonProperty("postalcode")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder postalcode(Optional optional)
			{
				postalcodeValue = (Optional)Objects.requireNonNull(optional, "postalcode");
				return this;
			}

			[JsonProperty("layer")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoAddress$Builder;")]
			public GeoAddress.Builder layer(Optional optional)
			{
				layerValue = (Optional)Objects.requireNonNull(optional, "layer");
				return this;
			}

			public GeoAddress build()
			{
				// No required check runs because every part is optional. The builder is not reset,
				// so calling build() again gives another address with the same values.
				return new GeoAddress(this);
			}
		}
	}
}
