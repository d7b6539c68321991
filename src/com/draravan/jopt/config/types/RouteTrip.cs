/*
 * Wraps a list of trips as an immutable value. The Builder holds whatever list was set, and
 * build() copies it into an ImmutableList, or uses an empty list when trips was never set.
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
	// Immutable value of AbstractOptimizationConfig.AbstractRouteTrip, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class RouteTrip : AbstractOptimizationConfig.AbstractRouteTrip
	{
		private readonly List tripsValue;

		private RouteTrip(RouteTrip.Builder builder)
		{
			tripsValue = builder.tripsValue != null ? ImmutableList.copyOf(builder.tripsValue) : ImmutableList.of();
		}

		[JsonProperty("trips")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceTrip;>;")]
		public sealed override List trips()
		{
			return tripsValue;
		}

		public static RouteTrip.Builder builder()
		{
			return new RouteTrip.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Equal when both trip lists hold equal elements in the same order.
			return obj is RouteTrip that && tripsValue.equals(that.tripsValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(tripsValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("RouteTrip").omitNullValues().add("trips", tripsValue).toString();
		}

		public sealed class Builder : Object
		{
			internal List tripsValue;

			internal Builder()
			{
			}

			[JsonProperty("trips")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceTrip;>;)Lcom/draravan/jopt/config/types/RouteTrip$Builder;")]
			public RouteTrip.Builder trips(List list)
			{
				// The list is not copied here, so edits made before build() show up in the result.
				tripsValue = (List)Objects.requireNonNull(list, "trips");
				return this;
			}

			/// <summary>
			/// Nothing is required here; the constructor's ImmutableList.copyOf still rejects a
			/// list that contains null.
			/// </summary>
			public RouteTrip build()
			{
				return new RouteTrip(this);
			}
		}
	}
}
