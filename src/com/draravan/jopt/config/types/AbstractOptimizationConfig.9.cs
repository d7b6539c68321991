using System;
using System.Runtime.CompilerServices;
using javax.annotation;
using javax.measure;
using javax.measure.unit;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using io.swagger.v3.oas.annotations.media;

namespace com.draravan.jopt.config.types
{
	public abstract partial class AbstractOptimizationConfig : java.lang.Object, IOptimizationConfig
	{
		public abstract partial class AbstractRouteElementDetail : java.lang.Object
		{
			/// <summary>
			/// The lateDeviation. The late deviation describes how much lateness the Vistor has. For example, the element to be visited is open from 8-11 and the desired visit duration is 2 hours. The Visitor has to arrive latest by 9 to finish the Job until 11. If the Visitor arrives at 10 the late deviation will be one hour, as the Visitor needs till 12 to finish the Job. The late deviation can be also negative indicating not beeing late. For example if the Visitor reaches the element by 8 and finishes the Job by 10 and the element closes at 11 the late deviation will be -1 hour.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(implementation=typeof(global::java.lang.String), description="The lateDeviation. The late deviation describes how much lateness the Vistor has. For example, the element to be visited is open from 8-11 and the desired visit duration is 2 hours. The Visitor has to arrive latest by 9 to finish the Job until 11. If the Visitor arrives at 10 the late deviation will be one hour, as the Visitor needs till 12 to finish the Job. The late deviation can be also negative indicating not beeing late. For example if the Visitor reaches the element by 8 and finishes the Job by 10 and the element closes at 11 the late deviation will be -1 hour.", example="PT-30M", required=false, name="lateDeviation")]
			public virtual java.time.Duration lateDeviation()
			{
				// Default of zero means neither late nor early; negative values mean the Visitor
				// finished before closing, so zero is not the lowest value this can take.
				return java.time.Duration.ofMillis(0L);
			}
			/// <summary>
			/// LEGACY: The change of the load of the element caused by the Visitor. For example, when the element requested 2 items and the Visitor provided only 1 item the loadChange value would be 1.
			/// </summary>
			[Schema(description="LEGACY: The change of the load of the element caused by the Visitor. For example, when the element requested 2 items and the Visitor provided only 1 item the loadChange value would be 1.", required=false, name="loadChange")]
			public virtual double[] loadChange()
			{
				// Default is an empty array, not null, so callers can iterate without a null
				// check.
				return new double[0];
			}
			/// <summary>
			/// The scheduleStatus.
			/// </summary>
			[Schema(description="The scheduleStatus.", example="INTIME", required=false, name="scheduleStatus")]
			public virtual com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
			{
				// Elements without an explicit status report INTIME by default.
				return com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.INTIME;
			}
			/// <summary>
			/// The visitorId. The id of the Visitor serving the element.
			/// </summary>
			[Schema(example="Laura", description="The visitorId. The id of the Visitor serving the element.", required=false, name="visitorId")]
			public virtual string visitorId()
			{
				// Default is an empty string rather than null when no Visitor is assigned.
				return "";
			}
			/// <summary>
			/// The whiteSpaceIdleTime only occurs if the Visitor is using a different reduction time definition for normal nodes and PillarNodes. It is usually introduced to avoid a violation where Pillars are allowed to be served before workingTime and Nodes are not.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT26M", description="The whiteSpaceIdleTime only occurs if the Visitor is using a different reduction time definition for normal nodes and PillarNodes. It is usually introduced to avoid a violation where Pillars are allowed to be served before workingTime and Nodes are not.", implementation=typeof(global::java.lang.String), required=false, name="whiteSpaceIdleTime")]
			public virtual java.time.Duration whiteSpaceIdleTime()
			{
				// Defaults to zero because this idle time only arises when node and pillar
				// reduction times differ.
				return java.time.Duration.ofMillis(0L);
			}
			/// <summary>
			/// The nodeViolations. The violations collected at the element/node. For example, lateViolation, early violation etc.
			/// </summary>
			[Schema(description="The nodeViolations. The violations collected at the element/node. For example, lateViolation, early violation etc.", required=false, name="nodeViolations")]
			public virtual java.util.Optional nodeViolations() /* <List<Violation>> */
			{
				// Default is an empty Optional when no violations were recorded at the element.
				return java.util.Optional.empty();
			}
			/// <summary>
			/// Internal constructor limits subclassing to this assembly.
			/// </summary>
			internal AbstractRouteElementDetail()
			{
			}
		}
		
		/// <summary>
		/// Serialization and deserialization both go through RouteHeader, so a JSON payload always
		/// becomes the concrete type and unknown properties are skipped rather than failing the
		/// read.
		/// </summary>
		[JsonDeserializeAttribute(@as : typeof(RouteHeader))]
		[JsonSerializeAttribute(@as : typeof(RouteHeader))]
		[JsonIgnorePropertiesAttribute(ignoreUnknown=true)]
		public abstract class AbstractRouteHeader : java.lang.Object
		{
			/// <summary>
			/// The abstract cost value of the route.
			/// </summary>
			[Schema(example="2468.32", description="The abstract cost value of the route.", required=true, name="cost")]
			public abstract double cost();
			/// <summary>
			/// The isAlternateDestination boolean. Descibes of the Resource has an alternate destination. The Resource has to end it's Route at the alternate destination there but  will start from the original route start again the next working hour.
			/// </summary>
			[Schema(description="The isAlternateDestination boolean. Descibes of the Resource has an alternate destination. The Resource has to end it's Route at the alternate destination there but  will start from the original route start again the next working hour.", required=true, name="isAlternateDestination")]
			public abstract bool isAlternateDestination();
			/// <summary>
			/// The isClosed boolean describes if a Resource has to visit the termination element of the Route. By default, the start element and the termination element of a Route is the Resource itself. In case of a closed route, by default, the Resource returns to its original starting location.
			/// </summary>
			[Schema(description="The isClosed boolean describes if a Resource has to visit the termination element of the Route. By default, the start element and the termination element of a Route is the Resource itself. In case of a closed route, by default, the Resource returns to its original starting location.", required=true, name="isClosed")]
			public abstract bool isClosed();
			/// <summary>
			/// The routeViolations. Violations that occur on route level. For example, overtime, overdistance etc.
			/// </summary>
			[Schema(description="The routeViolations. Violations that occur on route level. For example, overtime, overdistance etc.", required=true, name="routeViolations")]
			public abstract java.util.List routeViolations();
			/// <summary>
			/// The accumlated idleTime of the route.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT30M", description="The accumlated idleTime of the route.", implementation=typeof(global::java.lang.String), required=true, name="idleTime")]
			public abstract java.time.Duration idleTime();
			/// <summary>
			/// The productive time of the route. Productive time is working-time spend at a node.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT30M", description="The productive time of the route. Productive time is working-time spend at a node.", implementation=typeof(global::java.lang.String), required=true, name="prodTime")]
			public abstract java.time.Duration prodTime();
			/// <summary>
			/// The summed transit distance of the route.
			/// </summary>
			[Schema(example="800.0 km", description="The distance. The summed transit distance of the route.", implementation=typeof(global::java.lang.String), required=true, name="distance")]
			public abstract global::javax.measure.Quantity distance();
			/// <summary>
			/// The summed transit time of the route.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT310M", description="The tranTime. The summed transit time of the route.", implementation=typeof(global::java.lang.String), required=true, name="tranTime")]
			public abstract java.time.Duration tranTime();
			/// <summary>
			/// The time taken from the last element to the termination element of the route.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT800M", description="The termiTime. The time taken from the last element to the termination element of the route.", implementation=typeof(global::java.lang.String), required=true, name="termiTime")]
			public abstract java.time.Duration termiTime();
			/// <summary>
			/// The time that is needed for the route.
			/// </summary>
			[JsonFormatAttribute(shape=JsonFormat.Shape.STRING)]
			[Schema(example="PT30M", description="The time that is needed for the route.", implementation=typeof(global::java.lang.String), required=true, name="time")]
			public abstract java.time.Duration time();
			/// <summary>
			/// The termiDistance. The distance taken from the last element to the termination element of the route.
			/// </summary>
			[Schema(example="53.0 km", description="The termiDistance. The distance taken from the last element to the termination element of the route.", implementation=typeof(global::java.lang.String), required=true, name="termiDistance")]
			public abstract global::javax.measure.Quantity termiDistance();
			/// <summary>
			/// Internal constructor limits subclassing to this assembly; instances come through
			/// RouteHeader.
			/// </summary>
			internal AbstractRouteHeader()
			{
			}
		}
		
		/// <summary>
		/// Both directions map to RouteTrip, so JSON always binds to the concrete type.
		/// </summary>
		[JsonDeserializeAttribute(@as : typeof(RouteTrip))]
		[JsonSerializeAttribute(@as : typeof(RouteTrip))]
		public abstract class AbstractRouteTrip : java.lang.Object
		{
			/// <summary>
			/// Trips representing the route.
			/// </summary>
			[Schema(description="Trips representing the route.", required=true, name="trips")]
			public abstract java.util.List trips();
			/// <summary>
			/// Internal constructor limits subclassing to this assembly; instances come through
			/// RouteTrip.
			/// </summary>
			internal AbstractRouteTrip()
			{
			}
		}
		
		/// <summary>
		/// The type name registered here is the discriminator written for polymorphic node
		/// relations and must match TYPE_NAME.
		/// </summary>
		[JsonTypeNameAttribute(value="SameVisitor")]
		[JsonDeserializeAttribute(@as : typeof(SameVisitorNodeRelation))]
		[JsonSerializeAttribute(@as : typeof(SameVisitorNodeRelation))]
		public abstract class AbstractSameVisitorNodeRelation : java.lang.Object, NodeRelationType
		{
			/// <summary>
			/// Must stay equal to the JsonTypeName value and the typeName schema default; a
			/// mismatch would break round-tripping of this relation type.
			/// </summary>
			internal const string TYPE_NAME = "SameVisitor";
			public AbstractSameVisitorNodeRelation()
			{
			}
			/// <summary>
			/// Kept out of JSON so the factory is not mistaken for a property during serialization.
			/// </summary>
			[JsonIgnore]
			public static global::com.draravan.jopt.config.types.SameVisitorNodeRelation of()
			{
				// Builds a relation with no settings, since the type carries no fields beyond its
				// fixed type name.
				return SameVisitorNodeRelation.builder().build();
			}
			/// <summary>
			/// The typeName of the object
			/// </summary>
			[Schema(defaultValue="SameVisitor", example="SameVisitor", description="The typeName of the object", required=true, name="typeName")]
			[JsonPropertyAttribute(value="typeName")]
			public virtual string typeName()
			{
				// The serialized typeName is this constant, so every instance reports the same
				// discriminator regardless of its contents.
				return TYPE_NAME;
			}
		}
		
		/// <summary>
		/// Both directions map to Solution, so JSON always binds to the concrete type.
		/// </summary>
		[JsonDeserializeAttribute(@as : typeof(Solution))]
		[JsonSerializeAttribute(@as : typeof(Solution))]
		public abstract class AbstractSolution : java.lang.Object
		{
			/// <summary>
			/// An optional title/ident inhertited from the OptimizationCondig.
			/// </summary>
			[Schema(example="JOpt-Run-603886271000", description="An optional title/ident inhertited from the OptimizationCondig.", required=false, name="ident")]
			public abstract java.util.Optional ident() /* <Optional<String>> */;
			/// <summary>
			/// The routes of the solution.
			/// </summary>
			[Schema(description="The routes of the solution.", required=true, name="routes")]
			public abstract java.util.List routes();
			/// <summary>
			/// Internal constructor limits subclassing to this assembly; instances come through
			/// Solution.
			/// </summary>
			internal AbstractSolution()
			{
			}
			/// <summary>
			/// The header of the whole solution. Summarizing important data like total number of routes, total time needed for ALL routes etc.
			/// </summary>
			[Schema(description="The header of the whole solution. Summarizing important data like total number of routes, total time needed for ALL routes etc.", required=false, name="header")]
			public virtual java.util.Optional /* <Optional<SolutionHeader>> */ header()
			{
				// Default is an empty Optional, so a solution built without a header reports none
				// rather than null.
				return java.util.Optional.empty();
			}
			/// <summary>
			/// Kept out of JSON so the factory is not mistaken for a property during serialization.
			/// </summary>
			[JsonIgnore]
			public static Solution of(java.util.Optional header, java.util.List routes) /* <Optional<SolutionHeader>, List<Route>> */
			{
				// Header is passed as an Optional and stored unchanged; an empty Optional gives a
				// solution without a header.
				return Solution.builder().header(header).routes(routes).build();
			}
		}
	}
	
}
