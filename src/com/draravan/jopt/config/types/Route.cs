/*
 * Holds one route's settings as an immutable value. Callers set fields on the nested Builder
 * through chained setters. build() then checks five required fields and passes the builder to the
 * private constructor. The constructor copies lists and the map into immutable Guava collections
 * and puts empty lists or Optional.empty() in place of unset optional fields. For flags, the three
 * booleans, the offset map and the header, it falls back to the base class's default accessors.
 * Getters and builder setters share the same JsonProperty names, and equals, hashCode and toString
 * cover all nineteen fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractRoute, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Route : AbstractOptimizationConfig.AbstractRoute
	{
		private readonly string endElementIdValue;

		private readonly int idValue;

		private readonly string resourceIdValue;

		private readonly string startElementIdValue;

		private readonly Instant startTimeValue;

		/// <summary>
		/// After construction this is always an ImmutableList, and it is empty when the builder
		/// never set it; the other list fields follow the same rule.
		/// </summary>
		private readonly List nonOptimizableElementIdsValue;

		private readonly List optimizableElementIdsValue;

		private readonly List optionalOptimizableElementIdsValue;

		private readonly List pillarElementIdsValue;

		/// <summary>
		/// Never null: holds Optional.empty() when no trip was given, so callers test presence
		/// instead of checking for null.
		/// </summary>
		private readonly Optional routeTripValue;

		private readonly Optional startPositionValue;

		private readonly Optional endPositionValue;

		private readonly List elementDetailsValue;

		private readonly List flagsValue;

		private readonly bool isFinalizedValue;

		private readonly bool isInactiveValue;

		private readonly bool isLockedDownValue;

		/// <summary>
		/// Has String keys and Long values, and is copied into an ImmutableMap so later edits to
		/// the builder's map cannot reach it.
		/// </summary>
		private readonly Map pillarLatestEffectiveArrivalOffsetMapValue;

		private readonly Optional headerValue;

		/// <summary>
		/// Called only from Builder.build(), after the required fields have been passed to
		/// RequiredAttributes.check.
		/// </summary>
		private Route(Route.Builder builder)
		{
			endElementIdValue = builder.endElementIdValue;
			// Value throws InvalidOperationException if id was never set, because the builder
			// keeps id as int? to tell unset apart from 0.
			idValue = builder.idValue.Value;
			resourceIdValue = builder.resourceIdValue;
			startElementIdValue = builder.startElementIdValue;
			startTimeValue = builder.startTimeValue;
			// copyOf takes a snapshot, so changes the caller makes to the list after build() do
			// not reach this Route; Guava's copyOf also rejects null elements with a
			// NullPointerException.
			nonOptimizableElementIdsValue = builder.nonOptimizableElementIdsValue != null ? ImmutableList.copyOf(builder.nonOptimizableElementIdsValue) : ImmutableList.of();
			optimizableElementIdsValue = builder.optimizableElementIdsValue != null ? ImmutableList.copyOf(builder.optimizableElementIdsValue) : ImmutableList.of();
			optionalOptimizableElementIdsValue = builder.optionalOptimizableElementIdsValue != null ? ImmutableList.copyOf(builder.optionalOptimizableElementIdsValue) : ImmutableList.of();
			pillarElementIdsValue = builder.pillarElementIdsValue != null ? ImmutableList.copyOf(builder.pillarElementIdsValue) : ImmutableList.of();
			// ?? only fills in empty when the setter was never called, because the setter rejects
			// null and an explicit null cannot arrive here.
			routeTripValue = builder.routeTripValue ?? Optional.empty();
			startPositionValue = builder.startPositionValue ?? Optional.empty();
			endPositionValue = builder.endPositionValue ?? Optional.empty();
			elementDetailsValue = builder.elementDetailsValue != null ? ImmutableList.copyOf(builder.elementDetailsValue) : ImmutableList.of();
			// Unlike the lists above, an unset flags field takes the base class's flags() default,
			// which is called on this partly built object and then copied.
			flagsValue = ImmutableList.copyOf(builder.flagsValue ?? base.flags());
			// ?? replaces only null, so isFinalized(false) stays false; only a never-called setter
			// falls back to base.isFinalized().
			isFinalizedValue = builder.isFinalizedValue ?? base.isFinalized();
			isInactiveValue = builder.isInactiveValue ?? base.isInactive();
			isLockedDownValue = builder.isLockedDownValue ?? base.isLockedDown();
			pillarLatestEffectiveArrivalOffsetMapValue = ImmutableMap.copyOf(builder.pillarLatestEffectiveArrivalOffsetMapValue ?? base.pillarLatestEffectiveArrivalOffsetMap());
			headerValue = builder.headerValue ?? base.header();
			// Runs last, after every field is assigned, so check() sees the final values; if it
			// throws, no Route reaches the caller.
			check();
		}

		[JsonProperty("endElementId")]
		public sealed override string endElementId()
		{
			return endElementIdValue;
		}

		[JsonProperty("id")]
		public sealed override int id()
		{
			return idValue;
		}

		[JsonProperty("resourceId")]
		public sealed override string resourceId()
		{
			return resourceIdValue;
		}

		[JsonProperty("startElementId")]
		public sealed override string startElementId()
		{
			return startElementIdValue;
		}

		[JsonProperty("startTime")]
		public sealed override Instant startTime()
		{
			return startTimeValue;
		}

		/// <summary>
		/// Returns the immutable copy, so callers cannot add or remove ids through it.
		/// </summary>
		[JsonProperty("nonOptimizableElementIds")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List nonOptimizableElementIds()
		{
			return nonOptimizableElementIdsValue;
		}

		[JsonProperty("optimizableElementIds")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List optimizableElementIds()
		{
			return optimizableElementIdsValue;
		}

		[JsonProperty("optionalOptimizableElementIds")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List optionalOptimizableElementIds()
		{
			return optionalOptimizableElementIdsValue;
		}

		[JsonProperty("pillarElementIds")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List pillarElementIds()
		{
			return pillarElementIdsValue;
		}

		[JsonProperty("routeTrip")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteTrip;>;")]
		public sealed override Optional routeTrip()
		{
			return routeTripValue;
		}

		[JsonProperty("startPosition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		public sealed override Optional startPosition()
		{
			return startPositionValue;
		}

		[JsonProperty("endPosition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		public sealed override Optional endPosition()
		{
			return endPositionValue;
		}

		[JsonProperty("elementDetails")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;")]
		public sealed override List elementDetails()
		{
			return elementDetailsValue;
		}

		[JsonProperty("flags")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List flags()
		{
			return flagsValue;
		}

		[JsonProperty("isFinalized")]
		public sealed override bool isFinalized()
		{
			return isFinalizedValue;
		}

		[JsonProperty("isInactive")]
		public sealed override bool isInactive()
		{
			return isInactiveValue;
		}

		[JsonProperty("isLockedDown")]
		public sealed override bool isLockedDown()
		{
			return isLockedDownValue;
		}

		[JsonProperty("pillarLatestEffectiveArrivalOffsetMap")]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		public sealed override Map pillarLatestEffectiveArrivalOffsetMap()
		{
			return pillarLatestEffectiveArrivalOffsetMapValue;
		}

		[JsonProperty("header")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteHeader;>;")]
		public sealed override Optional header()
		{
			return headerValue;
		}

		/// <summary>
		/// Each call gives a fresh Builder with every field unset.
		/// </summary>
		public static Route.Builder builder()
		{
			return new Route.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// A null obj or another type fails the is test. Lists compare in order, so ids
			// ["a","b"] and ["b","a"] make two Routes unequal. The collection and Optional fields
			// are never null after construction, so calling their equals directly cannot fail,
			// while the required fields go through the null-tolerant Objects.equals.
			return obj is Route that && Objects.equals(endElementIdValue, that.endElementIdValue) && Objects.equals(idValue, that.idValue) && Objects.equals(resourceIdValue, that.resourceIdValue) && Objects.equals(startElementIdValue, that.startElementIdValue) && Objects.equals(startTimeValue, that.startTimeValue) && nonOptimizableElementIdsValue.equals(that.nonOptimizableElementIdsValue) && optimizableElementIdsValue.equals(that.optimizableElementIdsValue) && optionalOptimizableElementIdsValue.equals(that.optionalOptimizableElementIdsValue) && pillarElementIdsValue.equals(that.pillarElementIdsValue) && routeTripValue.equals(that.routeTripValue) && startPositionValue.equals(that.startPositionValue) && endPositionValue.equals(that.endPositionValue) && elementDetailsValue.equals(that.elementDetailsValue) && flagsValue.equals(that.flagsValue) && Objects.equals(isFinalizedValue, that.isFinalizedValue) && Objects.equals(isInactiveValue, that.isInactiveValue) && Objects.equals(isLockedDownValue, that.isLockedDownValue) && pillarLatestEffectiveArrivalOffsetMapValue.equals(that.pillarLatestEffectiveArrivalOffsetMapValue) && headerValue.equals(that.headerValue);
		}

		public sealed override int hashCode()
		{
			// Hashes the same nineteen fields that equals compares, so equal Routes give equal
			// hash codes.
			return Objects.hash(endElementIdValue, idValue, resourceIdValue, startElementIdValue, startTimeValue, nonOptimizableElementIdsValue, optimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, routeTripValue, startPositionValue, endPositionValue, elementDetailsValue, flagsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, headerValue);
		}

		public sealed override string toString()
		{
			// Fields appear in declaration order; empty lists and empty Optionals still print,
			// because omitNullValues drops only nulls.
			return MoreObjects.toStringHelper("Route").omitNullValues().add("endElementId", endElementIdValue).add("id", idValue).add("resourceId", resourceIdValue).add("startElementId", startElementIdValue).add("startTime", startTimeValue).add("nonOptimizableElementIds", nonOptimizableElementIdsValue).add("optimizableElementIds", optimizableElementIdsValue).add("optionalOptimizableElementIds", optionalOptimizableElementIdsValue).add("pillarElementIds", pillarElementIdsValue).add("routeTrip", routeTripValue).add("startPosition", startPositionValue).add("endPosition", endPositionValue).add("elementDetails", elementDetailsValue).add("flags", flagsValue).add("isFinalized", isFinalizedValue).add("isInactive", isInactiveValue).add("isLockedDown", isLockedDownValue).add("pillarLatestEffectiveArrivalOffsetMap", pillarLatestEffectiveArrivalOffsetMapValue).add("header", headerValue).toString();
		}

		/// <summary>
		/// A mutable collector in which a null field means "never set"; that is why id and the
		/// booleans are nullable here though plain in Route.
		/// </summary>
		public sealed class Builder : Object
		{
			internal string endElementIdValue;

			/// <summary>
			/// Nullable so that build() can tell a missing id from id 0.
			/// </summary>
			internal int? idValue;

			internal string resourceIdValue;

			internal string startElementIdValue;

			internal Instant startTimeValue;

			internal List nonOptimizableElementIdsValue;

			internal List optimizableElementIdsValue;

			internal List optionalOptimizableElementIdsValue;

			internal List pillarElementIdsValue;

			internal Optional routeTripValue;

			internal Optional startPositionValue;

			internal Optional endPositionValue;

			internal List elementDetailsValue;

			internal List flagsValue;

			internal bool? isFinalizedValue;

			internal bool? isInactiveValue;

			internal bool? isLockedDownValue;

			internal Map pillarLatestEffectiveArrivalOffsetMapValue;

			internal Optional headerValue;

			internal Builder()
			{
			}

			[JsonProperty("endElementId")]
			public Route.Builder endElementId(string str)
			{
				// Rejects null with a NullPointerException naming the property, and returns this
				// for chaining; calling a setter again replaces the earlier value.
				endElementIdValue = (string)Objects.requireNonNull(str, "endElementId");
				return this;
			}

			[JsonProperty("id")]
			public Route.Builder id(int i)
			{
				idValue = i;
				return this;
			}

			[JsonProperty("resourceId")]
			public Route.Builder resourceId(string str)
			{
				resourceIdValue = (string)Objects.requireNonNull(str, "resourceId");
				return this;
			}

			[JsonProperty("startElementId")]
			public Route.Builder startElementId(string str)
			{
				startElementIdValue = (string)Objects.requireNonNull(str, "startElementId");
				return this;
			}

			[JsonProperty("startTime")]
			public Route.Builder startTime(Instant instant)
			{
				startTimeValue = (Instant)Objects.requireNonNull(instant, "startTime");
				return this;
			}

			[JsonProperty("nonOptimizableElementIds")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder nonOptimizableElementIds(List list)
			{
				// Stores the caller's list without copying, so edits made to it before build()
				// show up in the Route, and edits after build() do not.
				nonOptimizableElementIdsValue = (List)Objects.requireNonNull(list, "nonOptimizableElementIds");
				return this;
			}

			[JsonProperty("optimizableElementIds")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder optimizableElementIds(List list)
			{
				optimizableElementIdsValue = (List)Objects.requireNonNull(list, "optimizableElementIds");
				return this;
			}

			[JsonProperty("optionalOptimizableElementIds")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder optionalOptimizableElementIds(List list)
			{
				optionalOptimizableElementIdsValue = (List)Objects.requireNonNull(list, "optionalOptimizableElementIds");
				return this;
			}

			[JsonProperty("pillarElementIds")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder pillarElementIds(List list)
			{
				pillarElementIdsValue = (List)Objects.requireNonNull(list, "pillarElementIds");
				return this;
			}

			[JsonProperty("routeTrip")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteTrip;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder routeTrip(Optional optional)
			{
				routeTripValue = (Optional)Objects.requireNonNull(optional, "routeTrip");
				return this;
			}

			[JsonProperty("startPosition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder startPosition(Optional optional)
			{
				startPositionValue = (Optional)Objects.requireNonNull(optional, "startPosition");
				return this;
			}

			[JsonProperty("endPosition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder endPosition(Optional optional)
			{
				endPositionValue = (Optional)Objects.requireNonNull(optional, "endPosition");
				return this;
			}

			[JsonProperty("elementDetails")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder elementDetails(List list)
			{
				elementDetailsValue = (List)Objects.requireNonNull(list, "elementDetails");
				return this;
			}

			[JsonProperty("flags")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder flags(List list)
			{
				flagsValue = (List)Objects.requireNonNull(list, "flags");
				return this;
			}

			[JsonProperty("isFinalized")]
			public Route.Builder isFinalized(bool b)
			{
				isFinalizedValue = b;
				return this;
			}

			[JsonProperty("isInactive")]
			public Route.Builder isInactive(bool b)
			{
				isInactiveValue = b;
				return this;
			}

			[JsonProperty("isLockedDown")]
			public Route.Builder isLockedDown(bool b)
			{
				isLockedDownValue = b;
				return this;
			}

			[JsonProperty("pillarLatestEffectiveArrivalOffsetMap")]
			[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder pillarLatestEffectiveArrivalOffsetMap(Map map)
			{
				// Keeps the caller's map reference; the constructor copies it into an
				// ImmutableMap, and that copy rejects null keys and values.
				pillarLatestEffectiveArrivalOffsetMapValue = (Map)Objects.requireNonNull(map, "pillarLatestEffectiveArrivalOffsetMap");
				return this;
			}

			[JsonProperty("header")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteHeader;>;)Lcom/draravan/jopt/config/types/Route$Builder;")]
			public Route.Builder header(Optional optional)
			{
				headerValue = (Optional)Objects.requireNonNull(optional, "header");
				return this;
			}

			/// <summary>
			/// The builder stays usable after build(), and each Route copies the collections, so
			/// several builds never share mutable state.
			/// </summary>
			public Route build()
			{
				// Only these five fields have no default; the lists, Optionals, flags, booleans
				// and map may all stay unset.
				RequiredAttributes.check("Route", "endElementId", endElementIdValue, "id", idValue, "resourceId", resourceIdValue, "startElementId", startElementIdValue, "startTime", startTimeValue);
				return new Route(this);
			}
		}
	}
}
