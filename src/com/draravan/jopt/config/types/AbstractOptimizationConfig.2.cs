/*
 * Declares nested abstract value types used in the optimization configuration. Each type's Jackson
 * attributes point serialization and deserialization at a same-named concrete class, and its
 * Schema attributes document the JSON fields. Abstract accessors are left to those concrete
 * classes, while virtual accessors supply defaults of false or a polyline precision of 100000.0.
 * Only a few members carry logic: ConnectionByTime validates its arrays through an error
 * accumulator, EncodedPolyline turns its string into a list of positions, and the static of()
 * helpers build instances through the concrete builders.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using com.draravan.jopt.config.types;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using io.swagger.v3.oas.annotations.media;

#pragma warning disable 1634, 1691

namespace com.draravan.jopt.config.types
{
	public abstract partial class AbstractOptimizationConfig : global::java.lang.Object, IOptimizationConfig
	{
		/// <summary>
		/// Holds parallel arrays of distances and times alongside the time definitions that choose
		/// which connection applies when; index i of distanceMeters belongs with index i of
		/// timeMillis.
		/// </summary>
		[JsonDeserialize(@as = typeof(ConnectionByTime))]
		[JsonSerialize(@as = typeof(ConnectionByTime))]
		public abstract class AbstractConnectionByTime : global::java.lang.Object
		{
			[Schema(description="The length of the connection in meters.", required=true, name="distanceMeters")]
			public abstract double[] distanceMeters();

			[Schema(description="The times to pass the connection in milliseconds for the underlying time defitions.", required=true, name="timeMillis")]
			public abstract long[] timeMillis();

			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;")]
			[Schema(description="The timeDefinitions describe at which times, what connection should be used.", required=true, name="timeDefinitions")]
			public abstract global::java.util.List timeDefinitions();

			/// <summary>
			/// The internal constructor means only classes in this assembly can subclass it, such
			/// as the concrete ConnectionByTime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractConnectionByTime()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				// Registers every condition on one accumulator, each paired with the message for
				// when it does not hold, and only then calls check(), so one pass covers both
				// rules.
				ConfigConditions.ErrorAccumulator errorAccumulator;
				(errorAccumulator = new ConfigConditions.ErrorAccumulator()).add(timeDefinitions().isEmpty() ? false : true, "timeDefinitions in ConnectionByTime cannot be empty");
				// Three distances need exactly three times; two empty arrays have equal length and
				// pass this rule.
				errorAccumulator.add(timeMillis().Length == distanceMeters().Length, "'distanceMeters' and 'timeMillis' in ConnectionByTime must be of equal length");
				// Must stay last: a condition added after this call would not be covered by it.
				errorAccumulator.check();
			}
		}

		/// <summary>
		/// Describes a late margin tied to a connection: a factor, a cap given as a Duration, and
		/// two optional flags.
		/// </summary>
		[JsonDeserialize(@as = typeof(ConnectionRelatedLateMargin))]
		[JsonSerialize(@as = typeof(ConnectionRelatedLateMargin))]
		public abstract class AbstractConnectionRelatedLateMargin : global::java.lang.Object
		{
			[Schema(description="The marginFactor between 0 (inclusive) and 1 (inclusive)", required=true, example="0.2", name="marginFactor")]
			public abstract double marginFactor();

			/// <summary>
			/// The Duration is written as an ISO-8601 string such as PT10M rather than as a number.
			/// </summary>
			[JsonFormat(shape=JsonFormat.Shape.STRING)]
			[Schema(description="The maxMargin", required=true, example="PT10M", name="maxMargin", implementation=typeof(string))]
			public abstract global::java.time.Duration maxMargin();

			/// <summary>
			/// Defaults to false when the concrete type does not supply a value.
			/// </summary>
			[Schema(description="The applyPartialConnectionRelatedLateMargin", required=false, name="applyPartialConnectionRelatedLateMargin")]
			public virtual bool applyPartialConnectionRelatedLateMargin()
			{
				return false;
			}

			/// <summary>
			/// Also defaults to false; the JSON property name keeps the spelling shown here, so
			/// renaming it changes the wire format.
			/// </summary>
			[Schema(description="The isDoElementShiftConnectionRealtedLateMargin", required=false, name="shiftElementConnectionRealtedLateMargin")]
			public virtual bool shiftElementConnectionRealtedLateMargin()
			{
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractConnectionRelatedLateMargin()
			{
			}
		}

		/// <summary>
		/// Pairs a constraint type with a hard or soft flag.
		/// </summary>
		[JsonDeserialize(@as = typeof(Constraint))]
		[JsonSerialize(@as = typeof(Constraint))]
		public abstract class AbstractConstraint : global::java.lang.Object
		{
			[Schema(description="Defines if a constraint is soft contrained or hard constraint. A hard constraint is fullfilled by the architectural design of the Optimzer. Therefore a hard constraint violation cannot occure. However, not all constraints can be hard-constraint-", required=true, name="isHard")]
			public abstract bool isHard();

			[Schema(description="The type", required=true, name="type")]
			public abstract ConstraintType type();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractConstraint()
			{
			}
		}

		[JsonDeserialize(@as = typeof(CoreBuildOptions))]
		[JsonSerialize(@as = typeof(CoreBuildOptions))]
		public abstract class AbstractCoreBuildOptions : global::java.lang.Object
		{
			/// <summary>
			/// A string-to-string map, as the IKVM signature records.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
			[Schema(description="The buildCoreProperties give information about the library and its version that was used for the optimization run.", required=true, name="buildCoreProperties")]
			public abstract global::java.util.Map buildCoreProperties();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractCoreBuildOptions()
			{
			}
		}

		/// <summary>
		/// The literal "DifferentVisitor" appears in the JsonTypeName attribute, in TYPE_NAME and
		/// in typeName(); these three must stay equal for the type name to round-trip.
		/// </summary>
		[JsonDeserialize(@as = typeof(DifferentVisitorNodeRelation))]
		[JsonSerialize(@as = typeof(DifferentVisitorNodeRelation))]
		[JsonTypeName("DifferentVisitor")]
		public abstract class AbstractDifferentVisitorNodeRelation : global::java.lang.Object, NodeRelationType
		{
			internal const string TYPE_NAME = "DifferentVisitor";

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AbstractDifferentVisitorNodeRelation()
			{
			}

			/// <summary>
			/// Builds an instance without setting any property; JsonIgnore keeps this factory out
			/// of the JSON mapping.
			/// </summary>
			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static DifferentVisitorNodeRelation of()
			{
				return DifferentVisitorNodeRelation.builder().build();
			}

			[JsonProperty("typeName")]
			[Schema(description="The typeName of the object", required=true, defaultValue="DifferentVisitor", name="typeName", example="DifferentVisitor")]
			public virtual string typeName()
			{
				return "DifferentVisitor";
			}
		}

		/// <summary>
		/// Edge connection type; as with the other typed classes, the "Edge" literal in
		/// JsonTypeName, TYPE_NAME and typeName() must match.
		/// </summary>
		[JsonDeserialize(@as = typeof(EdgeElementConnection))]
		[JsonSerialize(@as = typeof(EdgeElementConnection))]
		[JsonTypeName("Edge")]
		public abstract class AbstractEdgeElementConnection : global::java.lang.Object, ElementConnectionType
		{
			internal const string TYPE_NAME = "Edge";

			/// <summary>
			/// Optional of ConnectionByTime; when present it refines the connection by time
			/// definitions.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionByTime;>;")]
			[Schema(description="The connectionByTime defines an extension to the connection. For example, on Monday morning we need 2 hours to path a conneciton, whereas on Sunday morning we only need 1 hour.", required=false, name="connectionByTime")]
			public abstract global::java.util.Optional connectionByTime();

			/// <summary>
			/// A length Quantity, documented to clients as a string like "100.0 km".
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
			[Schema(description="The distance of the connection.", required=true, example="100.0 km", name="distance", implementation=typeof(string))]
			public abstract global::javax.measure.Quantity distance();

			/// <summary>
			/// Optional Duration serialized as an ISO-8601 string like PT30M.
			/// </summary>
			[JsonFormat(shape=JsonFormat.Shape.STRING)]
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
			[Schema(description="The time needed to pass the connection.", required=false, example="PT30M", name="time", implementation=typeof(string))]
			public abstract global::java.util.Optional time();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractEdgeElementConnection()
			{
			}

			[JsonProperty("typeName")]
			[Schema(description="The typeName of the object", required=true, defaultValue="Edge", name="typeName", example="Edge")]
			public virtual string typeName()
			{
				return "Edge";
			}
		}

		/// <summary>
		/// Links two elements by id; type() carries the connection details, such as an Edge.
		/// </summary>
		[JsonDeserialize(@as = typeof(ElementConnection))]
		[JsonSerialize(@as = typeof(ElementConnection))]
		public abstract class AbstractElementConnection : global::java.lang.Object
		{
			[Schema(description="The fromElementId defines the element where the connections starts.", required=true, example="MyStartElementId", name="fromElementId")]
			public abstract string fromElementId();

			[Schema(description="The toElementId defines the element where the connections ends.", required=true, example="MyToElementId", name="toElementId")]
			public abstract string toElementId();

			[Schema(description="The type of the connection. Usually a connection of tyoe 'Edge' is used.", required=true, name="type")]
			public abstract ElementConnectionType type();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractElementConnection()
			{
			}
		}

		[JsonDeserialize(@as = typeof(EncodedPolyline))]
		[JsonSerialize(@as = typeof(EncodedPolyline))]
		public abstract class AbstractEncodedPolyline : global::java.lang.Object
		{
			[Schema(description="An encoded polyline (see e.g.: https://developers.google.com/maps/documentation/utilities/polylinealgorithm).", required=true, name="encodedPolyline")]
			public abstract string encodedPolyline();

			/// <summary>
			/// Each decoded integer coordinate is divided by this value; with the default 100000.0,
			/// a running total of 3850000 becomes 38.5.
			/// </summary>
			[Schema(description="The precision of the encoded polyline.", required=true, name="precision")]
			public virtual double precision()
			{
				return 100000.0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractEncodedPolyline()
			{
			}

			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/lang/String;D)Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
			private static global::java.util.List decodePolyline(string encodedPath, double precision)
			{
				// Reads pairs of variable-length values, latitude then longitude, each one a
				// difference from the previous point; an empty string returns an empty list.
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				int index = 0;
				int length = encodedPath.Length;
				int latitude = 0;
				int longitude = 0;
				while (index < length)
				{
					int shift = 0;
					int result = 0;
					int chunk;
					do
					{
						// Subtracting 63 turns a character into a 6-bit chunk: the low 5 bits
						// carry data, stored at increasing shifts, and bit 0x20 means another
						// chunk follows. For example, 'A' gives 2, which has no continuation bit,
						// so result is 2.
						chunk = encodedPath[index++] - 63;
						result |= (chunk & 0x1F) << shift;
						shift += 5;
					}
					while (chunk >= 0x20);
					// The lowest bit is the sign: result 2 gives +1, and result 5 gives ~2, which
					// is -3. The value is a delta added to the running latitude.
					latitude += ((result & 1) != 0) ? ~(result >> 1) : (result >> 1);

					// Resets both accumulators, because the longitude is encoded as its own
					// separate chunk sequence.
					shift = 0;
					result = 0;
					do
					{
						// If the string ends partway through a value, or right after a latitude,
						// this indexer throws IndexOutOfRangeException.
						chunk = encodedPath[index++] - 63;
						result |= (chunk & 0x1F) << shift;
						shift += 5;
					}
					while (chunk >= 0x20);
					longitude += ((result & 1) != 0) ? ~(result >> 1) : (result >> 1);

					// The running totals are divided, not the deltas, so each position is
					// absolute.
					arrayList.add(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractPosition.of(latitude / precision, longitude / precision));
				}
				return arrayList;
			}

			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
			public virtual global::java.util.List decodedPolyline()
			{
				// Decodes again on every call with the current precision; JsonIgnore keeps the
				// derived list out of the serialized form.
				return AbstractEncodedPolyline.decodePolyline(encodedPolyline(), precision());
			}
		}

		/// <summary>
		/// Event node type named "Event"; attaching a pillarNode turns it into a pillar node.
		/// </summary>
		[JsonDeserialize(@as = typeof(EventNode))]
		[JsonSerialize(@as = typeof(EventNode))]
		[JsonTypeName("Event")]
		public abstract class AbstractEventNode : global::java.lang.Object, NodeType
		{
			internal const string TYPE_NAME = "Event";

			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
			[Schema(description="The optional EventPillarNode. If an event-node has the event-pillarNode attibute attached, it becomes a event-pillar node itself. A pillar nodes openingHour cannot be violated. If a violation cannot be avoided, the pillar will be unassigned instead of being violated.", required=false, name="pillarNode")]
			public abstract global::java.util.Optional pillarNode();

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractEventNode()
			{
			}

			[JsonProperty("typeName")]
			[Schema(description="The typeName of the object", required=true, defaultValue="Event", name="typeName", example="Event")]
			public virtual string typeName()
			{
				return "Event";
			}
		}

		/// <summary>
		/// Pillar options; each flag returns false unless the concrete type supplies a value.
		/// </summary>
		[JsonDeserialize(@as = typeof(EventPillarNode))]
		[JsonSerialize(@as = typeof(EventPillarNode))]
		public abstract class AbstractEventPillarNode : global::java.lang.Object
		{
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			[Schema(description="The attached resourceId. A geoPillar must be visited by this resource.", required=false, name="attachedResourceId")]
			public abstract global::java.util.Optional attachedResourceId();

			[Schema(description="The isExtendableEnd", required=false, name="isExtendableEnd")]
			public virtual bool isExtendableEnd()
			{
				return false;
			}

			[Schema(description="The boolean isOverwritingRouteTermination. Instead of using the default termination element of the route, the geoPillar will be used as so-called endAnchor.", required=false, name="isOverwritingRouteTermination")]
			public virtual bool isOverwritingRouteTermination()
			{
				return false;
			}

			[Schema(description="The isSchedulableAfterWorkingHours", required=false, name="isSchedulableAfterWorkingHours")]
			public virtual bool isSchedulableAfterWorkingHours()
			{
				return false;
			}

			[Schema(description="The isSchedulableBeforeWorkingHours", required=false, name="isSchedulableBeforeWorkingHours")]
			public virtual bool isSchedulableBeforeWorkingHours()
			{
				return false;
			}

			[Schema(description="The isTimeAdjustableAnchor", required=false, name="isTimeAdjustableAnchor")]
			public virtual bool isTimeAdjustableAnchor()
			{
				return false;
			}

			[Schema(description="The onlyScheduledInCompany", required=false, name="onlyScheduledInCompany")]
			public virtual bool onlyScheduledInCompany()
			{
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractEventPillarNode()
			{
			}

			/// <summary>
			/// Sets only attachedResourceId, which may be an empty Optional, and leaves every other
			/// property to the builder.
			/// </summary>
			[JsonIgnore]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/EventPillarNode;")]
			public static EventPillarNode of(global::java.util.Optional p0)
			{
				return EventPillarNode.builder().attachedResourceId(p0).build();
			}
		}
	}
}
