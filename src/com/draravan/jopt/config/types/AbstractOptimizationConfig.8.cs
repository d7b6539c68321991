/*
 * Describes the JSON and OpenAPI shape of the parts of an optimization result: trips between
 * elements, resources ranked by priority, routes, and the per-element schedule details of a route,
 * plus the type name for resource location constraints. Each abstract type is bound by Jackson to
 * a concrete class, which serialization and deserialization use in place of the abstract one.
 * Abstract accessors are the required fields. Virtual accessors give defaults for optional fields,
 * such as empty collections, false, zero or Optional.empty(). A route also derives its full set of
 * element ids by merging its id lists through two small nested helper classes.
 */
namespace com.draravan.jopt.config.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonFormat = com.fasterxml.jackson.annotation.JsonFormat;
	using JsonFormatAttribute = com.fasterxml.jackson.annotation.JsonFormatAttribute;
	using JsonIgnore = com.fasterxml.jackson.annotation.JsonIgnoreAttribute;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonProperty = com.fasterxml.jackson.annotation.JsonPropertyAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using HashMap = java.util.HashMap;
	using List = java.util.List;
	using Map = java.util.Map;
	using Optional = java.util.Optional;

	using Schema = global::io.swagger.v3.oas.annotations.media.SchemaAttribute;

	public abstract partial class AbstractOptimizationConfig : java.lang.Object, IOptimizationConfig
	{
		public abstract partial class AbstractResourceLocationConstraint : java.lang.Object, ConstraintType
		{
			/// <summary>
			/// The TYPE_NAME constant is used both as the schema default and example and as the
			/// return value, so the documented value and the serialized "typeName" value stay the
			/// same unless a subclass overrides this method.
			/// </summary>
			[Schema(description = "The typeName of the object", name = "typeName", required = true, defaultValue = TYPE_NAME, example = TYPE_NAME), JsonProperty("typeName")]
			public virtual string typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// Jackson reads and writes ResourceTrip in place of this abstract type, so JSON input must
		/// match that concrete class.
		/// </summary>
		[JsonDeserialize(@as = typeof(ResourceTrip)), JsonSerialize(@as = typeof(ResourceTrip))]
		public abstract class AbstractResourceTrip : java.lang.Object
		{
            [Schema(description = "The encoded polyline describing a connection.", name = "line", required = true)]
            public abstract EncodedPolyline line();
			[Schema(description = "The position the polyline starts.", name = "fromElementId", required = true)]
			public abstract string fromElementId();
			[Schema(description = "The position the polyline ends.", name = "toElementId", required = true)]
			public abstract string toElementId();
			/// <summary>
			/// This is a raw Optional, so the schema cannot show what type the raw JSON has;
			/// callers must check isPresent before reading it.
			/// </summary>
			[Schema(description = "The raw json descirbing the trip.", name = "rawJson", required = false)]
            public abstract Optional rawJson();

			/// <summary>
			/// Only code in the same assembly can call this internal constructor, so outside code
			/// cannot subclass this type directly.
			/// </summary>
			internal AbstractResourceTrip()
			{
			}
        }

		/// <summary>
		/// Jackson binds this abstract type to ResourceWithPriority for reading and writing JSON.
		/// </summary>
		[JsonDeserialize(@as = typeof(ResourceWithPriority)), JsonSerialize(@as = typeof(ResourceWithPriority))]
		public abstract class AbstractResourceWithPriority : java.lang.Object
		{
			[Schema(description = "The priority", name = "priority", required = true, example = "5")]
            public abstract int priority();
            [Schema(description = "The resourceId that will be part of a constraint. For example, Jack is a preffered Resource of a node. If multiple resources are preferred, the Optimizer tries to schedule the Resource with the highest priority.", name = "resourceId", required = true, example = "Alex")]
            public abstract string resourceId();

			internal AbstractResourceWithPriority()
			{
			}
        }

        /// <summary>
        /// Route is the concrete class Jackson uses. The abstract accessors below are the required
        /// route fields, and the virtual ones supply defaults when they are not set.
        /// </summary>
        [JsonDeserialize(@as = typeof(Route)), JsonSerialize(@as = typeof(Route))]
        public abstract class AbstractRoute : java.lang.Object
        {
			[Schema(description = "The endElementId, is the element where the route stops. By default, it is the Resource itself.", name = "endElementId", required = true, example = "Laura")]
			public abstract string endElementId();
			[Schema(description = "The id is an optimizer provided number identifiying a route.", name = "id", required = true, example = "11")]
            public abstract int id();
			[Schema(description = "The resourceId of the Visitor owning this route.", name = "resourceId", required = true, example = "Laura")]
			public abstract string resourceId();
			[Schema(description = "The startElementId, is the element from where the route starts. By default, it is the Resource itself.", name = "startElementId", required = true, example = "Laura")]
			public abstract string startElementId();
			[Schema(description = "The startTime of the route. This is usually the start of the workingHours of the Resource. However, when using flextime/reduction-time the starttime can be different from the working hours start.", name = "startTime", required = true, example = "2020-03-06T07:00:00Z")]
			public abstract java.time.Instant startTime();

			/*
			 * Node elements
			 */
			[Schema(description = "The nonOptimizableElementIds. The list of non-optimizable elements that are part of the route.", name = "nonOptimizableElementIds", required = true)]
            public abstract List nonOptimizableElementIds();
			[Schema(description = "The optimizableElementIds. The list of optimizable elements that are part of the route.", name = "optimizableElementIds", required = true)]
			public abstract List optimizableElementIds();
			[Schema(description = "The optionalOptimizableElementIds. The list of optional elements that are part of the route.", name = "optionalOptimizableElementIds", required = true)]
			public abstract List optionalOptimizableElementIds();
			[Schema(description = "The pillarElementIds. The list of pillar elements that are part of the route.", name = "pillarElementIds", required = true)]
			public abstract List pillarElementIds();
			/// <summary>
			/// Absent routeTrip, startPosition and endPosition are returned as Optional values
			/// rather than null.
			/// </summary>
			[Schema(description = "Additional data aobut the route trip. For example, the polylines for map reprsentation purposes.", name = "routeTrip", required = false)]
			public abstract Optional routeTrip();
			[Schema(description = "The start position of the route.", name = "startPosition", required = false)]
			public abstract Optional startPosition();
			[Schema(description = "The end position of the route.", name = "endPosition", required = false)]
			public abstract Optional endPosition();


			/*
			 * Element details
			 */
			[Schema(description = "The elementDetails. The list of details describing the route schedule.", name = "elementDetails", required = true)]
			public abstract List elementDetails();

			/*
			 * Flags
			 */
			[Schema(description = "The flags. A list of flags indicating statii like which source finalized a route.", name = "flags", required = false)]
			public virtual List flags()
			{
				// Each call builds a new mutable ArrayList, so a caller that adds flags to the
				// result does not change what later calls return.
				return new java.util.ArrayList();
			}
			[Schema(description = "The isFinalized. Describes if a route was undergoing finalization.", name = "isFinalized", required = false, example = "false")]
            public virtual bool isFinalized()
            {
				// Routes are neither finalized, inactive nor locked down unless a subclass
				// overrides these accessors.
				return 
                false;
            }
			[Schema(description = "The isInactive boolean describes if a route is deactivated.", name = "isInactive", required = false, example = "false")]
			public virtual bool isInactive()
			{
				return 
                false;
			}
			[Schema(description = "The isLockedDown. Describes if a route was undergoing lockdown.", name = "isLockedDown", required = false, example = "false")]
            public virtual bool isLockedDown()
            {
				return 
                false;
            }


			[Schema(description = "The pillarLatestEffectiveArrivalOffsetMap. A map of additional time offsets for pillar elements. Each pillar has a latest possible arrival. As a route can consist of multiple pillars, the latest arrival at a certain pillar is also a function of  subsequent pillars. This latest arrival may shifted to a later time spot to allow shifitig a pillar around a normal node, even the normal node would fit before the pillar.", name = "pillarLatestEffectiveArrivalOffsetMap", required = false)]
			public virtual Map pillarLatestEffectiveArrivalOffsetMap()
			{
				// Each call returns a new empty HashMap, so a route has no pillar offsets unless a
				// subclass supplies them.
				return new HashMap();
			}

			/*
			 * Custom Methods
			 */
			[JsonIgnore]
			public virtual List allElementsIds()
			{
				// Concatenates start and end ids, then the optimizable, non-optimizable, optional
				// and pillar lists, in that order, then removes duplicates while keeping
				// first-occurrence order. For example, start "Laura", end "Laura", optimizable [A,
				// B], non-optimizable [B], pillar [P] gives [Laura, A, B, P]. ImmutableList.of
				// rejects null, so startElementId and endElementId must not be null. The array
				// always holds five streams, so reduce always finds a value and the empty-stream
				// fallback is never used here.
				return (List)((java.util.stream.Stream)java.util.stream.Stream.of((object[])new java.util.stream.Stream[]{com.google.common.collect.ImmutableList.of(startElementId(), endElementId()).stream(), ((java.util.Collection)optimizableElementIds()).stream(), ((java.util.Collection)nonOptimizableElementIds()).stream(), ((java.util.Collection)optionalOptimizableElementIds()).stream(), ((java.util.Collection)pillarElementIds()).stream()}).reduce(new StreamConcatOperator()).orElseGet(new EmptyStreamSupplier())).distinct().collect(java.util.stream.Collectors.toList());
			}

			/// <summary>
			/// The internal constructor limits subclassing to this assembly.
			/// </summary>
			internal AbstractRoute()
			{
			}

            [Schema(description = "The header of the solution per route is summarizing important data like number of elements in the route , total time needed for the route etc.", name = "header", required = false)]
            public virtual Optional header()
            {
                // No header is attached to a route unless a subclass overrides this method.
                return Optional.empty();
            }

            /// <summary>
            /// The body is empty, so no extra validation runs unless a subclass overrides this
            /// method.
            /// </summary>
            protected internal virtual void check()
            {
            }

			/// <summary>
			/// Used by allElementsIds as the reduce step. It folds the id streams from left to
			/// right into one stream.
			/// </summary>
			internal sealed class StreamConcatOperator : java.util.function.BinaryOperator
			{
				internal StreamConcatOperator()
				{
				}

				public object apply(object first, object second)
				{
					// Both arguments must be Streams, because the casts throw on any other type.
					return java.util.stream.Stream.concat((java.util.stream.Stream)first, (java.util.stream.Stream)second);
				}

				/// <summary>
				/// Completes the BiFunction contract by handing this operator and the following
				/// function to a static BiFunction helper.
				/// </summary>
				public java.util.function.BiFunction andThen(java.util.function.Function after)
				{
					return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
				}
			}

			/// <summary>
			/// Fallback for reduce when it gets no streams, so the collect step still gets a stream
			/// rather than an empty Optional.
			/// </summary>
			internal sealed class EmptyStreamSupplier : java.util.function.Supplier
			{
				internal EmptyStreamSupplier()
				{
				}

				public object @get()
				{
					return java.util.stream.Stream.empty();
				}
			}

        }


		[JsonIgnoreProperties(ignoreUnknown = true), JsonDeserialize(@as = typeof(RouteElementDetail)), JsonSerialize(@as = typeof(RouteElementDetail))]
		[Schema(description = "The RouteElementDetail describes the solution for a certain node element.")]
        public abstract partial class AbstractRouteElementDetail : java.lang.Object
        {
            /// <summary>
            /// Unknown JSON properties are ignored rather than failing deserialization, and Jackson
            /// binds this type to RouteElementDetail.
            /// </summary>
            [Schema(description = "The arrivalTime defines the time when a vistior (Resource) arrives at a node. It is possible that a Visitior needs to idle at the node until a node opens.", name = "arrivalTime", required = true, example = "2020-03-06T07:00:00Z")]
            public abstract java.time.Instant arrivalTime();
            [Schema(description = "The departureTime defines the time a resource is leaving a node.", name = "departureTime", required = true, example = "2020-03-06T10:00:00Z")]
			public abstract java.time.Instant departureTime();
			/// <summary>
			/// Durations marked with the STRING shape are written in ISO-8601 form such as
			/// "PT120M", and the schema documents them as strings, not numbers.
			/// </summary>
			[Schema(description = "The durationTime defines how long a node is serverd by a Visitor.", name = "durationTime", required = true, example = "PT120M" , implementation = typeof(global::System.String)), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public abstract java.time.Duration durationTime();
			[Schema(description = "The effective position of the element. In case events are used, this position is inherited.", name = "effectivePosition", required = false)]
			public abstract Optional effectivePosition();
			[Schema(description = "The elementId that the detail item belongs to.", name = "elementId", required = true, example = "Customer-A")]
			public abstract string elementId();
			/// <summary>
			/// In the example, arrival at 7:00 at a node that opens at 8:00 gives an idleTime of
			/// PT60M, and startTime is 8:00.
			/// </summary>
			[Schema(description = "The idleTime is the time the Visitor has to wait until a node can be served. By default idle time arrises at the node to be visited. For example, a the arrival time of a Visitor is at 7 in the morning but the node opens at 8. The Visitor has to wait for one hour at the node location until the node can be served.", name = "idleTime", implementation = typeof(global::System.String), required = true, example = "PT60M"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public abstract java.time.Duration idleTime();
            [Schema(description = "The startTime defines the time when a vistior (Resource) starts serving a node.", name = "startTime", required = true, example = "2020-03-06T08:00:00Z")]
			public abstract java.time.Instant startTime();
			/// <summary>
			/// The schema documents the distance quantity as a plain string with a value and unit,
			/// such as "100.0 km".
			/// </summary>
			[Schema(description = "The transitionDistance gives the distance taken for the connection from the previous element to this element.", name = "transitionDistance", implementation = typeof(global::System.String), required = true, example = "100.0 km")]
			public abstract javax.measure.Quantity transitionDistance();
			[Schema(description = "The transitionTime gives the time taken for the connection from the previous element to this element.", name = "transitionTime", implementation = typeof(global::System.String), required = true, example = "PT23M"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public abstract java.time.Duration transitionTime();
			[Schema(description = "The afterVisitNodeDepot. The Depot of the Node AFTER visited. Comparing the Before and After Depot describes,  what goods has been exchanged between Visitor and element/node.", name = "afterVisitNodeDepot", required = false)]
			public virtual Optional afterVisitNodeDepot()
			{
				// With no depot data, both depot accessors return Optional.empty() rather than
				// null.
				return Optional.empty();
			}
			[Schema(description = "The beforeVisitNodeDepot. The Depot of the Node BEFORE visited. ", name = "beforeVisitNodeDepot", required = false)]
			public virtual Optional beforeVisitNodeDepot()
			{
				return Optional.empty();
			}
			/// <summary>
			/// Defaults to 0 when a subclass does not override this method.
			/// </summary>
			[Schema(description = "Each visitor can have a list of workingHours. The choosenWorkingHoursIndex is the index of the Visitors workingHour in which the element is visited.", name = "choosenWorkingHoursIndex", required = false, example = "1")]
			public virtual int choosenWorkingHoursIndex()
			{
				return 0;
			}
			/// <summary>
			/// Returns an empty array rather than null, so callers can read its length without a
			/// null check.
			/// </summary>
			[Schema(description = "LEGACY: The curCapacity of the visitor after visiting the element.", name = "curCapacity", required = false)]
			public virtual double[] curCapacity()
			{
				return new double[0];
			}
			/// <summary>
			/// The default is a zero duration, which is neither early nor late, and is written as a
			/// string like the other durations.
			/// </summary>
			[Schema(description = "The earlyDeviation. The early deviation describes how long before the element opens the Visitor arrives. If the value is negative, the Vistor arrives after the element already opens.", name = "earlyDeviation", implementation = typeof(global::System.String), required = false, example = "PT30M"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public virtual java.time.Duration earlyDeviation()
			{
				return java.time.Duration.ofMillis(0);
			}
			/// <summary>
			/// By default idle time stays at the node, so arrival times show when the visitor
			/// actually arrives.
			/// </summary>
			[Schema(description = "The isUnlocatedIdleTime changes the representation of the idle time in the solution. By default idle time is located at the node to be waited for. If true, the idle time becomes unlocated. For example, a Visitor can reach a node (that opens at 8) by 7 in the morning. If the idle time is unlocated, the arrival time  will be represented as 8 (instead of 7). ", name = "isUnlocatedIdleTime", required = false), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public virtual bool isUnlocatedIdleTime()
			{
				return 
                false;
			}
        }
    }

}
