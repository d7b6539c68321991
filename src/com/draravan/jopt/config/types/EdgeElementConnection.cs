/*
 * Describes a connection between elements by a required length, an optional duration and an
 * optional ConnectionByTime setting. A Builder collects the three parts. build() insists on the
 * distance and leaves either optional part empty when it is not given, so no getter returns null.
 * Equality, hashing and toString cover all three fields, and the optional ones are compared
 * through Optional.equals.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractEdgeElementConnection, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class EdgeElementConnection : AbstractOptimizationConfig.AbstractEdgeElementConnection
	{
		private readonly Optional connectionByTimeValue;

		/// <summary>
		/// This is typed as a Quantity of Length, so the unit travels with the number; equality
		/// defers to the Quantity's own equals.
		/// </summary>
		private readonly Quantity distanceValue;

		private readonly Optional timeValue;

		private EdgeElementConnection(EdgeElementConnection.Builder builder)
		{
			// A missing optional becomes Optional.empty(), which is why equals below can call
			// connectionByTimeValue.equals without a null check.
			connectionByTimeValue = builder.connectionByTimeValue ?? Optional.empty();
			distanceValue = builder.distanceValue;
			timeValue = builder.timeValue ?? Optional.empty();
		}

		[JsonProperty("connectionByTime")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;")]
		public sealed override Optional connectionByTime()
		{
			return connectionByTimeValue;
		}

		[JsonProperty("distance")]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public sealed override Quantity distance()
		{
			return distanceValue;
		}

		[JsonProperty("time")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional time()
		{
			return timeValue;
		}

		public static EdgeElementConnection.Builder builder()
		{
			return new EdgeElementConnection.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// The Optionals are compared directly because the constructor guarantees they are
			// non-null; distance goes through Objects.equals.
			return obj is EdgeElementConnection that && connectionByTimeValue.equals(that.connectionByTimeValue) && Objects.equals(distanceValue, that.distanceValue) && timeValue.equals(that.timeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(connectionByTimeValue, distanceValue, timeValue);
		}

		public sealed override string toString()
		{
			// An empty optional still prints, as Optional.empty, because omitNullValues drops only
			// nulls.
			return MoreObjects.toStringHelper("EdgeElementConnection").omitNullValues().add("connectionByTime", connectionByTimeValue).add("distance", distanceValue).add("time", timeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional connectionByTimeValue;

			internal Quantity distanceValue;

			internal Optional timeValue;

			internal Builder()
			{
			}

			[JsonProperty("connectionByTime")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
			public EdgeElementConnection.Builder connectionByTime(Optional optional)
			{
				// This setter requires an Optional object, not null. To leave the value absent,
				// pass Optional.empty() or skip the call.
				connectionByTimeValue = (Optional)Objects.requireNonNull(optional, "connectionByTime");
				return this;
			}

			[JsonProperty("distance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
			public EdgeElementConnection.Builder distance(Quantity quantity)
			{
				distanceValue = (Quantity)Objects.requireNonNull(quantity, "distance");
				return this;
			}

			[JsonProperty("time")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/EdgeElementConnection$Builder;")]
			public EdgeElementConnection.Builder time(Optional optional)
			{
				timeValue = (Optional)Objects.requireNonNull(optional, "time");
				return this;
			}

			public EdgeElementConnection build()
			{
				// Only distance is passed to the required check; connectionByTime and time may be
				// left unset.
				RequiredAttributes.check("EdgeElementConnection", "distance", distanceValue);
				return new EdgeElementConnection(this);
			}
		}
	}
}
