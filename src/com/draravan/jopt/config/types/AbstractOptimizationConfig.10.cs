/*
 * Declares the JSON data contracts for optimizer configuration and results, each as an abstract
 * nested type of AbstractOptimizationConfig that exposes read-only accessor methods. Jackson reads
 * and writes each type through the concrete class named in its JsonDeserialize and JsonSerialize
 * attributes, so callers work with the abstract shape while the named class does the actual
 * binding. Schema attributes carry the field names, required flags and examples used for the API
 * documentation, and JsonFormat makes time spans travel as text. One type, the time window node
 * relation, also carries a JSON type name and a default comparison juncture.
 */
namespace com.draravan.jopt.config.types
{
	using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;
	using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;
	using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;
	using JsonFormat = com.fasterxml.jackson.annotation.JsonFormatAttribute;
	using JsonTypeName = com.fasterxml.jackson.annotation.JsonTypeNameAttribute;



	using Quantity = javax.measure.Quantity;
	using Length = javax.measure.quantity.Length;

	using Schema = global::io.swagger.v3.oas.annotations.media.SchemaAttribute;

	public abstract partial class AbstractOptimizationConfig : java.lang.Object, IOptimizationConfig
	{
		/// <summary>
		/// Summary figures of one optimization result. Jackson binds it through SolutionHeader, and
		/// ignoreUnknown lets an input with extra fields still be read instead of being rejected.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonIgnoreProperties(ignoreUnknown = true), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.SolutionHeader)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.SolutionHeader))]
		public abstract class AbstractSolutionHeader : java.lang.Object
		{
			[Schema(description = "The numRoutes. The number of routes.", name = "numRoutes", required = true, example = "10")]
			public abstract int numRoutes();

			[Schema(description = "The numScheduledRoutes. The number of routes that have non-zero time.", name = "numScheduledRoutes", required = true, example = "8")]
			public abstract int numScheduledRoutes();

			[Schema(description = "The total number of Elements inlucidng Nodes and Resoures", name = "totElements", required = true, example = "516")]
			public abstract int totElements();

			/// <summary>
			/// Elements listed here are absent from every route, so they do not add to
			/// numScheduledRoutes or the route times below.
			/// </summary>
			[IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;"), Schema(description = "The unassignedElementIds, The ids of the elements that were unassigned during the Optimization run. Either by the AutoFilter or at start up due to conflicting hard-constraints.", name = "unassignedElementIds", required = true)]
			public abstract global::java.util.List unassignedElementIds();

			[Schema(description = "The total cost is the abstract value that is used as figure of merit during the Optimization run.", name = "totCost", required = true, example = "95164.1314")]
			public abstract double totCost();

			/// <summary>
			/// JsonFormat with shape STRING asks Jackson to write the Duration as ISO-8601 text
			/// rather than a number. For example, PT480M is 480 minutes, or eight hours, and the
			/// Schema implementation of string makes the API documentation describe it the same
			/// way.
			/// </summary>
			[Schema(description = "The total time needed for all routes.", name = "totTime", required = true, implementation = typeof(string), example = "PT480M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration totTime();

			[Schema(description = "The total IdleTime accumulated over all routes.", name = "totIdleTime", required = true, implementation = typeof(string), example = "PT30M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration totIdleTime();

			[Schema(description = "The total Productive Time accumulated over all routes", name = "totProdTime", required = true, implementation = typeof(string), example = "PT300M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration totProdTime();

			[Schema(description = "The total transit Time accumulated over all routes", name = "totTranTime", required = true, implementation = typeof(string), example = "PT200M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration totTranTime();

			[Schema(description = "The total termination Time accumulated over all routes", name = "totTermiTime", required = true, implementation = typeof(string), example = "PT30M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration totTermiTime();

			/// <summary>
			/// The Schema advertises a text value with a unit, such as "100.0 km". No JsonFormat is
			/// set here, so the wire form depends on whatever serializer is registered for
			/// Quantity.
			/// </summary>
			[IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;"), Schema(description = "The total distance accumulated over all routes", name = "totDistance", required = true, implementation = typeof(string), example = "100.0 km")]
			public abstract Quantity totDistance();

			[IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;"), Schema(description = "The total termiantion distance accumulated over all routes", name = "totTermiDistance", required = true, implementation = typeof(string), example = "100.0 km")]
			public abstract Quantity totTermiDistance();

			/// <summary>
			/// The Schema marks this list as required, so a reader should expect it in every header
			/// even when it holds no violations.
			/// </summary>
			[IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;"), Schema(description = "The jobViolations. The violation that occured on Job level. This does NOT contain individual node violations like lateness etc. Moreover,  it contains violations like relation-constraints between nodes. For example, node 'A' needs to be visited before node 'B' is violated.", name = "jobViolations", required = true)]
			public abstract global::java.util.List jobViolations();

			/// <summary>
			/// Because the constructor is internal, only types in this assembly can extend the
			/// header. The same pattern recurs in every nested type below.
			/// </summary>
			internal AbstractSolutionHeader()
			{
			}
		}

		/// <summary>
		/// Limits how far a route's start may be pulled earlier for ordinary nodes. This contract
		/// is bound through StartReductionTimeDefinition and tolerates unknown JSON fields.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonIgnoreProperties(ignoreUnknown = true), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimeDefinition)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimeDefinition))]
		public abstract class AbstractStartReductionTimeDefinition : java.lang.Object
		{
			[Schema(description = "The boolean isReductionTimeOnlyUsedForDriving defines if a Resource is allowed to use reduction time only for driving to the first node but not for working on it.", name = "isReductionTimeOnlyUsedForDriving", required = true)]
			public abstract bool isReductionTimeOnlyUsedForDriving();

			[Schema(description = "The maximal Routes' Start Reduction Time for nodes the Optimizer is allowed to use.", name = "maxRouteStartReductionTime", required = true, implementation = typeof(string), example = "PT30M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration maxRouteStartReductionTime();

			internal AbstractStartReductionTimeDefinition()
			{
			}
		}

		/// <summary>
		/// Unlike its neighbours, this type has no ignoreUnknown setting, so an unexpected field
		/// falls to the mapper's own handling, which in Jackson's default setup is to fail.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition))]
		public abstract class AbstractStartReductionTimeIncludeDefinition : java.lang.Object
		{
			[Schema(description = "The boolean isReductionTimeIncludedInWorkingTime. If reduction time is used it can be either counted as part of the working time or not.", name = "isReductionTimeIncludedInWorkingTime", required = true)]
			public abstract bool isReductionTimeIncludedInWorkingTime();

			internal AbstractStartReductionTimeIncludeDefinition()
			{
			}
		}

		/// <summary>
		/// Mirrors the start reduction definition but applies to pillar nodes, with its own JSON
		/// names so both can sit side by side in one configuration.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonIgnoreProperties(ignoreUnknown = true), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimePillarDefinition)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StartReductionTimePillarDefinition))]
		public abstract class AbstractStartReductionTimePillarDefinition : java.lang.Object
		{
			[Schema(description = "The boolean isReductionTimeOnlyUsedForDriving defines if a Resource is allowed to use reduction time only for driving to the first node (here a pillar) but not for working on it.", name = "isReductionTimeOnlyUsedForDrivingPillar", required = true)]
			public abstract bool isReductionTimeOnlyUsedForDrivingPillar();

			[Schema(description = "The maximal Routes' Start Reduction Time for pillars nodes the Optimizer is allowed to use.", name = "maxRouteStartReductionTimePillar", required = true, implementation = typeof(string), example = "PT30M"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration maxRouteStartReductionTimePillar();

			internal AbstractStartReductionTimePillarDefinition()
			{
			}
		}

		/// <summary>
		/// Describes a repeating cycle by a length and a start date. With the PT7D example, a cycle
		/// starting on a given date repeats every seven days.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StayOutCycleDefinition)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StayOutCycleDefinition))]
		public abstract class AbstractStayOutCycleDefinition : java.lang.Object
		{
			[Schema(description = "The cycleLenght", name = "cycleLenght", required = true, implementation = typeof(string), example = "PT7D"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration cycleLenght();

			/// <summary>
			/// A LocalDate holds a calendar day with no time of day and no zone, and no JsonFormat
			/// is set for it here.
			/// </summary>
			[Schema(description = "The cycleStart", name = "cycleStart", required = true)]
			public abstract global::java.time.LocalDate cycleStart();

			internal AbstractStayOutCycleDefinition()
			{
			}
		}

		/// <summary>
		/// Caps on overnight stays: how many may come in a row, how many in total, and the minimum
		/// recovery time between them, for example PT1D for one day.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StayOutDefinition)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StayOutDefinition))]
		public abstract class AbstractStayOutDefinition : java.lang.Object
		{
			[Schema(description = "The maxStaysOutInRow", name = "maxStaysOutInRow", required = true)]
			public abstract int maxStaysOutInRow();

			[Schema(description = "The maxTotalStaysOut", name = "maxTotalStaysOut", required = true)]
			public abstract int maxTotalStaysOut();

			[Schema(description = "The minRecovery", name = "minRecovery", required = true, implementation = typeof(string), example = "PT1D"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			public abstract global::java.time.Duration minRecovery();

			internal AbstractStayOutDefinition()
			{
			}
		}

		/// <summary>
		/// A plain text-to-number pair bound through StringIntegerPair.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.StringIntegerPair)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.StringIntegerPair))]
		public abstract class AbstractStringIntegerPair : java.lang.Object
		{
			[Schema(description = "The left", name = "left", required = true)]
			public abstract string left();

			/// <summary>
			/// Returns a boxed Integer, so unlike the int members elsewhere the value can be null
			/// rather than defaulting to zero.
			/// </summary>
			[Schema(description = "The right", name = "right", required = true)]
			public abstract global::java.lang.Integer right();

			internal AbstractStringIntegerPair()
			{
			}
		}

		/// <summary>
		/// Chooses which ends of two related nodes are compared. Each flag picks the working start
		/// when true and the end when false, so the two flags give four possible pairings.
		/// </summary>
		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.TimeComparisonJuncture)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.TimeComparisonJuncture))]
		public abstract class AbstractTimeComparisonJuncture : java.lang.Object
		{
			[Schema(description = "Defines if the master nodes start is used as comparison point (true). If false, the end of the master node will be used.", name = "isMasterNodeWorkingStart", required = true)]
			public abstract bool isMasterNodeWorkingStart();

			[Schema(description = "Defines if the related nodes start is used as comparison point (true). If false, the end of the related node will be used.", name = "isRelatedNodeWorkingStart", required = true)]
			public abstract bool isRelatedNodeWorkingStart();

			internal AbstractTimeComparisonJuncture()
			{
			}
		}

		[IKVM.Attributes.SourceFile(null), JsonDeserialize(@as = typeof(com.draravan.jopt.config.types.TimeWindowNodeRelation)), JsonSerialize(@as = typeof(com.draravan.jopt.config.types.TimeWindowNodeRelation)), JsonTypeName(TYPE_NAME)]
		public abstract partial class AbstractTimeWindowNodeRelation : java.lang.Object, com.draravan.jopt.config.types.NodeRelationType
		{
			/// <summary>
			/// This constant feeds the JsonTypeName attribute, so "TimeWindow" is the type
			/// identifier under which Jackson recognises this relation when it resolves a
			/// NodeRelationType.
			/// </summary>
			internal const string TYPE_NAME = "TimeWindow";

			/// <summary>
			/// Given as text such as PT1H. Together with minTimeDeviation it bounds the time gap
			/// between the two related nodes.
			/// </summary>
			[JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING), Schema(description = "The maxTimeDeviation defines the minimal time of the relation.", name = "maxTimeDeviation", required = true, implementation = typeof(string), example = "PT1H")]
			public abstract global::java.time.Duration maxTimeDeviation();

			[JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING), Schema(description = "The minTimeDeviation defines the minimal time of the relation.", name = "minTimeDeviation", required = true, implementation = typeof(string), example = "PT10M")]
			public abstract global::java.time.Duration minTimeDeviation();

			/// <summary>
			/// Unlike the other members, this one is virtual with a body, so implementations
			/// inherit a default juncture and may override it. It is marked not required in the
			/// Schema, which suits a value that always has a fallback.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Schema(description = "The timeComparisonJuncture of the relation.", name = "timeComparisonJuncture", required = false)]
			public virtual TimeComparisonJuncture timeComparisonJuncture()
			{
				// Both arguments are true, so by the juncture's own flag descriptions the default
				// compares the working start of the master node with the working start of the
				// related node. The argument order does not matter here, because both values are
				// the same.
				return TimeComparisonJuncture.of(true, true);
			}
		}
	}

}
