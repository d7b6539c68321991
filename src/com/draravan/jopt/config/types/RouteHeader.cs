/*
 * Holds a route's summary figures as an immutable value built through the nested Builder: cost,
 * two flags, violations, several Durations and two length Quantities. build() requires ten of the
 * eleven fields. Only routeViolations may stay unset, and it then becomes an empty list. The
 * constructor copies the violations into an ImmutableList and keeps the Duration and Quantity
 * references as given. equals, hashCode and toString cover all eleven fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractRouteHeader, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class RouteHeader : AbstractOptimizationConfig.AbstractRouteHeader
	{
		private readonly double costValue;

		private readonly bool isAlternateDestinationValue;

		private readonly bool isClosedValue;

		private readonly List routeViolationsValue;

		private readonly Duration idleTimeValue;

		private readonly Duration prodTimeValue;

		/// <summary>
		/// A length Quantity, stored as given with no unit conversion.
		/// </summary>
		private readonly Quantity distanceValue;

		private readonly Duration tranTimeValue;

		private readonly Duration termiTimeValue;

		private readonly Duration timeValue;

		private readonly Quantity termiDistanceValue;

		/// <summary>
		/// Applies no defaults except for the violations list; Value on cost and the two flags
		/// would throw if they were unset.
		/// </summary>
		private RouteHeader(RouteHeader.Builder builder)
		{
			costValue = builder.costValue.Value;
			isAlternateDestinationValue = builder.isAlternateDestinationValue.Value;
			isClosedValue = builder.isClosedValue.Value;
			// Snapshot copy: later changes to the builder's list do not affect this header, and
			// null elements are rejected by copyOf.
			routeViolationsValue = builder.routeViolationsValue != null ? ImmutableList.copyOf(builder.routeViolationsValue) : ImmutableList.of();
			idleTimeValue = builder.idleTimeValue;
			prodTimeValue = builder.prodTimeValue;
			distanceValue = builder.distanceValue;
			tranTimeValue = builder.tranTimeValue;
			termiTimeValue = builder.termiTimeValue;
			timeValue = builder.timeValue;
			termiDistanceValue = builder.termiDistanceValue;
		}

		[JsonProperty("cost")]
		public sealed override double cost()
		{
			return costValue;
		}

		[JsonProperty("isAlternateDestination")]
		public sealed override bool isAlternateDestination()
		{
			return isAlternateDestinationValue;
		}

		[JsonProperty("isClosed")]
		public sealed override bool isClosed()
		{
			return isClosedValue;
		}

		[JsonProperty("routeViolations")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;")]
		public sealed override List routeViolations()
		{
			return routeViolationsValue;
		}

		[JsonProperty("idleTime")]
		public sealed override Duration idleTime()
		{
			return idleTimeValue;
		}

		[JsonProperty("prodTime")]
		public sealed override Duration prodTime()
		{
			return prodTimeValue;
		}

		[JsonProperty("distance")]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public sealed override Quantity distance()
		{
			return distanceValue;
		}

		[JsonProperty("tranTime")]
		public sealed override Duration tranTime()
		{
			return tranTimeValue;
		}

		[JsonProperty("termiTime")]
		public sealed override Duration termiTime()
		{
			return termiTimeValue;
		}

		[JsonProperty("time")]
		public sealed override Duration time()
		{
			return timeValue;
		}

		[JsonProperty("termiDistance")]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public sealed override Quantity termiDistance()
		{
			return termiDistanceValue;
		}

		public static RouteHeader.Builder builder()
		{
			return new RouteHeader.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Durations compare by their seconds and nanos, so a tranTime of 60 seconds equals one
			// of 1 minute. The violations list compares in order.
			return obj is RouteHeader that && Objects.equals(costValue, that.costValue) && Objects.equals(isAlternateDestinationValue, that.isAlternateDestinationValue) && Objects.equals(isClosedValue, that.isClosedValue) && routeViolationsValue.equals(that.routeViolationsValue) && Objects.equals(idleTimeValue, that.idleTimeValue) && Objects.equals(prodTimeValue, that.prodTimeValue) && Objects.equals(distanceValue, that.distanceValue) && Objects.equals(tranTimeValue, that.tranTimeValue) && Objects.equals(termiTimeValue, that.termiTimeValue) && Objects.equals(timeValue, that.timeValue) && Objects.equals(termiDistanceValue, that.termiDistanceValue);
		}

		public sealed override int hashCode()
		{
			// Uses the same eleven fields as equals, so equal headers hash alike.
			return Objects.hash(costValue, isAlternateDestinationValue, isClosedValue, routeViolationsValue, idleTimeValue, prodTimeValue, distanceValue, tranTimeValue, termiTimeValue, timeValue, termiDistanceValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("RouteHeader").omitNullValues().add("cost", costValue).add("isAlternateDestination", isAlternateDestinationValue).add("isClosed", isClosedValue).add("routeViolations", routeViolationsValue).add("idleTime", idleTimeValue).add("prodTime", prodTimeValue).add("distance", distanceValue).add("tranTime", tranTimeValue).add("termiTime", termiTimeValue).add("time", timeValue).add("termiDistance", termiDistanceValue).toString();
		}

		/// <summary>
		/// A null field means "never set"; cost and both flags are nullable so that a cost of 0.0
		/// or isClosed(false) still count as set.
		/// </summary>
		public sealed class Builder : Object
		{
			internal double? costValue;

			internal bool? isAlternateDestinationValue;

			internal bool? isClosedValue;

			internal List routeViolationsValue;

			internal Duration idleTimeValue;

			internal Duration prodTimeValue;

			internal Quantity distanceValue;

			internal Duration tranTimeValue;

			internal Duration termiTimeValue;

			internal Duration timeValue;

			internal Quantity termiDistanceValue;

			internal Builder()
			{
			}

			[JsonProperty("cost")]
			public RouteHeader.Builder cost(double d)
			{
				costValue = d;
				return this;
			}

			[JsonProperty("isAlternateDestination")]
			public RouteHeader.Builder isAlternateDestination(bool b)
			{
				isAlternateDestinationValue = b;
				return this;
			}

			[JsonProperty("isClosed")]
			public RouteHeader.Builder isClosed(bool b)
			{
				isClosedValue = b;
				return this;
			}

			[JsonProperty("routeViolations")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)Lcom/draravan/jopt/config/types/RouteHeader$Builder;")]
			public RouteHeader.Builder routeViolations(List list)
			{
				// Stores the list itself; the copy is made in the constructor, so edits before
				// build() are visible in the result.
				routeViolationsValue = (List)Objects.requireNonNull(list, "routeViolations");
				return this;
			}

			[JsonProperty("idleTime")]
			public RouteHeader.Builder idleTime(Duration duration)
			{
				// Each setter rejects null with a NullPointerException naming the property, and
				// returns this for chaining.
				idleTimeValue = (Duration)Objects.requireNonNull(duration, "idleTime");
				return this;
			}

			[JsonProperty("prodTime")]
			public RouteHeader.Builder prodTime(Duration duration)
			{
				prodTimeValue = (Duration)Objects.requireNonNull(duration, "prodTime");
				return this;
			}

			[JsonProperty("distance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/RouteHeader$Builder;")]
			public RouteHeader.Builder distance(Quantity quantity)
			{
				distanceValue = (Quantity)Objects.requireNonNull(quantity, "distance");
				return this;
			}

			[JsonProperty("tranTime")]
			public RouteHeader.Builder tranTime(Duration duration)
			{
				tranTimeValue = (Duration)Objects.requireNonNull(duration, "tranTime");
				return this;
			}

			[JsonProperty("termiTime")]
			public RouteHeader.Builder termiTime(Duration duration)
			{
				termiTimeValue = (Duration)Objects.requireNonNull(duration, "termiTime");
				return this;
			}

			[JsonProperty("time")]
			public RouteHeader.Builder time(Duration duration)
			{
				timeValue = (Duration)Objects.requireNonNull(duration, "time");
				return this;
			}

			[JsonProperty("termiDistance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/RouteHeader$Builder;")]
			public RouteHeader.Builder termiDistance(Quantity quantity)
			{
				termiDistanceValue = (Quantity)Objects.requireNonNull(quantity, "termiDistance");
				return this;
			}

			public RouteHeader build()
			{
				// routeViolations is the one field left out of the check, because an absent list
				// becomes empty instead.
				RequiredAttributes.check("RouteHeader", "cost", costValue, "isAlternateDestination", isAlternateDestinationValue, "isClosed", isClosedValue, "idleTime", idleTimeValue, "prodTime", prodTimeValue, "distance", distanceValue, "tranTime", tranTimeValue, "termiTime", termiTimeValue, "time", timeValue, "termiDistance", termiDistanceValue);
				return new RouteHeader(this);
			}
		}
	}
}
