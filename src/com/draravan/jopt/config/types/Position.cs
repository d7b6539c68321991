/*
 * Holds a point given by latitude and longitude, with an optional location id, geo address and
 * location parameters. The builder keeps each coordinate in a nullable double and each optional
 * part as an Optional. build() insists on both coordinates; the private constructor then unwraps
 * them and turns every optional part that was never set into Optional.empty(). Equality, hash and
 * text form cover all five attributes.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractPosition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Position : AbstractOptimizationConfig.AbstractPosition
	{
		private readonly double latitudeValue;

		private readonly double longitudeValue;

		private readonly Optional locationIdValue;

		private readonly Optional geoAddressValue;

		private readonly Optional locationParametersValue;

		private Position(Position.Builder builder)
		{
			// Unwrapping is safe because build() has already failed if either coordinate is null.
			// No range check is made, so any double, NaN included, is accepted.
			latitudeValue = builder.latitudeValue.Value;
			longitudeValue = builder.longitudeValue.Value;
			// The ?? defaults make every Optional field non-null. equals() relies on this when it
			// calls locationIdValue.equals(...) and the other two directly, without a null check.
			locationIdValue = builder.locationIdValue ?? Optional.empty();
			geoAddressValue = builder.geoAddressValue ?? Optional.empty();
			locationParametersValue = builder.locationParametersValue ?? Optional.empty();
		}

		[JsonProperty("latitude")]
		public sealed override double latitude()
		{
			return latitudeValue;
		}

		[JsonProperty("longitude")]
		public sealed override double longitude()
		{
			return longitudeValue;
		}

		[JsonProperty("locationId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional locationId()
		{
			return locationIdValue;
		}

		[JsonProperty("geoAddress")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;")]
		public sealed override Optional geoAddress()
		{
			return geoAddressValue;
		}

		[JsonProperty("locationParameters")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;")]
		public sealed override Optional locationParameters()
		{
			return locationParametersValue;
		}

		public static Position.Builder builder()
		{
			return new Position.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is Position that && Objects.equals(latitudeValue, that.latitudeValue) && Objects.equals(longitudeValue, that.longitudeValue) && locationIdValue.equals(that.locationIdValue) && geoAddressValue.equals(that.geoAddressValue) && locationParametersValue.equals(that.locationParametersValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(latitudeValue, longitudeValue, locationIdValue, geoAddressValue, locationParametersValue);
		}

		public sealed override string toString()
		{
			// An empty optional part is an object, not null, so omitNullValues keeps it and it
			// prints as an empty Optional.
			return MoreObjects.toStringHelper("Position").omitNullValues().add("latitude", latitudeValue).add("longitude", longitudeValue).add("locationId", locationIdValue).add("geoAddress", geoAddressValue).add("locationParameters", locationParametersValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// This is nullable so build() can tell an unset coordinate from 0.0, which is a valid
			/// coordinate value.
			/// </summary>
			internal double? latitudeValue;

			internal double? longitudeValue;

			internal Optional locationIdValue;

			internal Optional geoAddressValue;

			internal Optional locationParametersValue;

			internal Builder()
			{
			}

			[JsonProperty("latitude")]
			public Position.Builder latitude(double d)
			{
				latitudeValue = d;
				return this;
			}

			[JsonProperty("longitude")]
			public Position.Builder longitude(double d)
			{
				longitudeValue = d;
				return this;
			}

			[JsonProperty("locationId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
			public Position.Builder locationId(Optional optional)
			{
				// Only a null reference is rejected. An empty Optional is accepted and means the
				// part is absent, the same as never calling the setter.
				locationIdValue = (Optional)Objects.requireNonNull(optional, "locationId");
				return this;
			}

			[JsonProperty("geoAddress")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoAddress;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
			public Position.Builder geoAddress(Optional optional)
			{
				geoAddressValue = (Optional)Objects.requireNonNull(optional, "geoAddress");
				return this;
			}

			[JsonProperty("locationParameters")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/LocationParameters;>;)Lcom/draravan/jopt/config/types/Position$Builder;")]
			public Position.Builder locationParameters(Optional optional)
			{
				locationParametersValue = (Optional)Objects.requireNonNull(optional, "locationParameters");
				return this;
			}

			public Position build()
			{
				// Only the two coordinates are required. A builder given just latitude(51.5)
				// throws IllegalStateException naming [longitude], while the three optional parts
				// may stay unset.
				RequiredAttributes.check("Position", "latitude", latitudeValue, "longitude", longitudeValue);
				return new Position(this);
			}
		}
	}
}
