/*
 * Supplies default values for the settings of a resource and of a resource location constraint in
 * an optimization config, and checks both. Each overridable accessor returns a fixed fallback: -1
 * for overtime and overdistance, 1.0 for factors and rates, zero or false or empty for the rest.
 * Each default is paired with an InlcusionFilter class passed to Jackson through JsonInclude
 * CUSTOM, and the filter's name matches that default. workingHoursMap re-keys the list from
 * workingHours() by each entry's begin instant, using WorkingHoursBeginFunction. The two check
 * methods collect rule violations from the accessors.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using global::IKVM.Attributes;
using global::io.swagger.v3.oas.annotations.media;
using global::java.lang;
using global::java.time;
using global::java.util;
using global::java.util.function;
using global::java.util.stream;
using global::System.Runtime.CompilerServices;
using global::tec.units.ri.quantity;
using global::tec.units.ri.unit;

#nullable enable
namespace com.draravan.jopt.config.types
{
  public abstract partial class AbstractOptimizationConfig : 
    Object,
    IOptimizationConfig
  {
    public abstract partial class AbstractResource : 
      Object
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultQuantityValueMinus1Filter))]
      [Schema(description = "The acceptableOverdistance. Like acceptableOvertime for distance.", implementation = typeof (string), example = "100.0 km", name = "acceptableOverdistance", required = false)]
      public virtual javax.measure.Quantity acceptableOverdistance()
      {
        // The default is -1.0, which matches the value named by DefaultQuantityValueMinus1Filter.
        // It is boxed with Double.valueOf because Quantities.getQuantity takes a java Number.
        Double defaultValue = Double.valueOf(-1.0);
        // strictOverdistance builds its default the same way, so both overdistance defaults
        // compare equal.
        return Quantities.getQuantity((Number) defaultValue, Units.sdy);
      }

      /// <summary>
      /// The default of -1 second is negative, and DefaultDurationMinus1SecondFilter names exactly
      /// that value. The STRING shape makes Jackson write the Duration as ISO-8601 text such as
      /// "PT1H", not as a number.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDurationMinus1SecondFilter))]
      [Schema(name = "acceptableOvertime", implementation = typeof (string), example = "PT1H", description = "The acceptableOvertime. By default if nodes are constantly leading to overtime for a resource, at some point they might get unassigned (if AutoFilter is activated). The acceptable overtime assigns a margin to avoid filtering nodes if they lead to overtime below this margin. By defaul the property  'JoptAutoFilterWorkingHoursExceedMargin' can be used to globally define this value.", required = false)]
      public virtual Duration acceptableOvertime() => Duration.ofSeconds(-1L);

      /// <summary>
      /// The schema gives this in metres per second. The check method rejects any override that is
      /// not strictly positive.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble22Filter))]
      [Schema(required = false, name = "averageSpeed", description = "The averageSpeed of the Resource. By default this value is set to be 22[m/s] (79.2[km/h]). This value is mainly used, in case no external node connections are provided.")]
      public virtual double averageSpeed() => 22.0;

      /// <summary>
      /// A divisor for the time spent on a connection, so 1.0 leaves it unchanged. For example, 60
      /// minutes with a factor of 2.0 becomes 30 minutes.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble1Filter))]
      [Schema(description = "The connectionTimeEfficiencyFactor. The default time for passing a connection is devided by this factor. For example, if a connections needs 30 minutes to be passed by default, a Resource with a connectionTimeEfficiencyFactor of 1.5 only needs 20 minutes. By default this factor is one.", name = "connectionTimeEfficiencyFactor", required = false, defaultValue = "1.0", example = "1.5")]
      public virtual double connectionTimeEfficiencyFactor() => 1.0;

      /// <summary>
      /// A new empty ArrayList is returned on every call, so items a caller adds to it are not kept
      /// for the next call.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
      [Schema(name = "constraints", required = false, description = "The constraints  of the Resource")]
      public virtual List constraints() => new ArrayList();

      /// <summary>
      /// The default of 0.0 matches DefaultDouble0Filter, unlike the cost rates below, whose
      /// default is 1.0.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble0Filter))]
      [Schema(name = "fixCost", required = false, description = "The fixCost defines an abstract cost that arrises when this node is visited.")]
      public virtual double fixCost() => 0.0;

      /// <summary>
      /// A rate per scheduled hour, with a default of 1.0 that matches DefaultDouble1Filter.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble1Filter))]
      [Schema(name = "hourCost", required = false, description = "The hourCost defines how much arbitrary cost arises per hour scheduled (idling, working, driving).")]
      public virtual double hourCost() => 1.0;

      /// <summary>
      /// Unlike the properties around it, this one has no custom inclusion filter, so only the
      /// mapper's own inclusion settings decide whether it is written.
      /// </summary>
      [Schema(required = false, name = "isReductionTimeIncludedInTotalWorkingTime", description = "The isReductionTimeIncludedInTotalWorkingTime. Use StartReductionTimeIncludeDefinition instead")]
      public virtual bool isReductionTimeIncludedInTotalWorkingTime() => false;

      /// <summary>
      /// The default is true, which is the value named by DefaultBooleanTrueFilter.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultBooleanTrueFilter))]
      [Schema(required = false, name = "isReductionTimeOnlyUsedForDriving", description = "The isReductionTimeOnlyUsedForDriving. Use startReductionTimeDefinition instead.")]
      public virtual bool isReductionTimeOnlyUsedForDriving() => true;

      /// <summary>
      /// A rate per kilometre, with a default of 1.0 like hourCost.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble1Filter))]
      [Schema(required = false, name = "kilometerCost", description = "The kilometerCost defines how much arbitrary cost arises per kilometer driven.")]
      public virtual double kilometerCost() => 1.0;

      /// <summary>
      /// A divisor for the base visit duration. For example, a 45-minute visit with a factor of 1.5
      /// takes 30 minutes, and a factor of 1.0 changes nothing.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble1Filter))]
      [Schema(name = "overallVisitDurationEfficiency", description = "The overallVisitDurationEfficiency. The base duration a Resource spends at a node is devided by this factor. For example, if a node has 30 minutes of visit duration assigned, a Resource with a overallVisitDurationEfficiency of 1.5 only needs 20 minutes. By default this factor is one.", required = false, defaultValue = "1.0", example = "1.5")]
      public virtual double overallVisitDurationEfficiency() => 1.0;

      /// <summary>
      /// The default is false, which matches DefaultBooleanFalseFilter.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultBooleanFalseFilter))]
      [Schema(required = false, name = "postFlexTimeOnlyOnOvertime", description = "The post flextime is only applied to reduce overtime.")]
      public virtual bool postFlexTimeOnlyOnOvertime() => false;

      /// <summary>
      /// The default is a zero Duration, paired with DefaultDurationZeroFilter. It is written as
      /// ISO-8601 text because of the STRING shape.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDurationZeroFilter))]
      [Schema(description = "The preWorkDrivingTime.  Use startReductionTimeDefinition instead.", implementation = typeof (string), example = "PT1H", required = false, name = "preWorkDrivingTime")]
      public virtual Duration preWorkDrivingTime() => Duration.ZERO;

      /// <summary>
      /// By default no depot is set. Per the signature, the Optional holds an IResourceDepot when
      /// one is present.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
      [Schema(description = "The resourceDepot", name = "resourceDepot", required = false)]
      public virtual Optional resourceDepot() => Optional.empty();

      /// <summary>
      /// A factor with a default of 1.0, filtered by DefaultDouble1Filter like the other factors.
      /// </summary>
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDouble1Filter))]
      [Schema(required = false, name = "skillEfficiencyFactor", description = "The skillEfficiencyFactor")]
      public virtual double skillEfficiencyFactor() => 1.0;

      /// <summary>
      /// Same default and same filter as acceptableOverdistance.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultQuantityValueMinus1Filter))]
      [Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
      [Schema(description = "The strictOverdistance. Like strictOvertime for distance.", implementation = typeof (string), example = "100.0 km", name = "strictOverdistance", required = false)]
      public virtual javax.measure.Quantity strictOverdistance()
      {
        Double defaultValue = Double.valueOf(-1.0);
        return Quantities.getQuantity((Number) defaultValue, Units.sdy);
      }

      /// <summary>
      /// Same -1 second default and filter as acceptableOvertime. Per the schema, this value is
      /// used in the final AutoFilter step.
      /// </summary>
      [Schema(example = "PT2H", required = false, name = "strictOvertime", implementation = typeof (string), description = "The strictOvertime. By default if nodes are constantly leading to overtime for a resource, at some point they might get unassigned (if AutoFilter is activated). The strictOvertime overtime assigns a margin to avoid filtering nodes if they lead to overtime below this margin. By defaul the property  'JoptAutoFilterWorkingHoursStrictExceedMargin' can be used to globally define this value. In contrast to acceptable  overtime, the strict overtime is used during the last fitlering step of the AutoFilter (if strict mode is enabled).")]
      [MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [JsonInclude(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof (InlcusionFilter.DefaultDurationMinus1SecondFilter))]
      public virtual Duration strictOvertime() => Duration.ofSeconds(-1L);

      /// <summary>
      /// Builds a new map on each call from workingHours(), keyed by begin() with each WorkingHours
      /// as its own value. Collectors.toMap throws IllegalStateException if two entries share a
      /// begin instant. ImmutableMap.copyOf rejects null keys. The map's order follows the
      /// intermediate HashMap, not the order of the list. JsonIgnore keeps this derived view out of
      /// the JSON.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/time/Instant;Lcom/draravan/jopt/config/types/WorkingHours;>;")]
      [JsonIgnore]
      public virtual ImmutableMap workingHoursMap() => ImmutableMap.copyOf((Map) this.workingHours().stream().collect(Collectors.toMap(new AbstractOptimizationConfig.AbstractResource.WorkingHoursBeginFunction(), Function.identity())));

      /// <summary>
      /// Because the constructor is internal, only types in the same assembly can subclass this.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal AbstractResource()
      {
      }

      /// <summary>
      /// By default the Optional is empty. The schema example shows a resource id used as the
      /// value.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      [Schema(example = "MySecondResource", required = false, name = "locationId", description = "The location id can relate a Resouce to the connection of another resource. See also locationId of Node.")]
      [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
      public virtual Optional locationId() => Optional.empty();

      /// <summary>
      /// Each add pairs a condition that must be true with the message to use when it is false. The
      /// final errorAccumulator.check() acts on everything collected, so an empty working-hours
      /// list and a bad speed are both recorded before anything is reported.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual void check()
      {
        ConfigConditions.ErrorAccumulator errorAccumulator = new ConfigConditions.ErrorAccumulator();
        StringBuilder messageBuilder = new StringBuilder().append("'workingHours' in Resource '");
        string resourceId = this.id();
        // For id "R1", the message reads: 'workingHours' in Resource 'R1' cannot be empty.
        string emptyMessage = messageBuilder.append(resourceId).append("' cannot be empty").ToString();
        errorAccumulator.add(!this.workingHours().isEmpty(), emptyMessage);
        // The comparison is strict, so 0.0, negative values and NaN all fail, since NaN > 0.0 is
        // false.
        errorAccumulator.add(this.averageSpeed() > 0.0, new StringBuilder().append("'averageSpeed' in Resource '").append(this.id()).append("' must be a positive number").ToString());
        errorAccumulator.check();
      }

      /// <summary>
      /// Serves as the key extractor in workingHoursMap, mapping each WorkingHours to its begin
      /// instant.
      /// </summary>
      internal sealed class WorkingHoursBeginFunction : Object, Function
      {
        internal WorkingHoursBeginFunction()
        {
        }

        /// <summary>
        /// The argument is cast to WorkingHours, so any other type throws an InvalidCastException.
        /// </summary>
        public object apply(object hours) => ((WorkingHours) hours).begin();

        /// <summary>
        /// compose and andThen forward to Function's default implementations, which lets this type
        /// be chained like any java Function.
        /// </summary>
        public Function compose(Function before) => Function.__DefaultMethods.compose(this, before);

        public Function andThen(Function after) => Function.__DefaultMethods.andThen(this, after);
      }
    }

    [SourceFile("com/draravan/jopt/config/types/AbstractOptimizationConfig.java")]
    [JsonTypeName("ResourceLocationConstraint")]
    [JsonDeserialize(@as = typeof (ResourceLocationConstraint))]
    [JsonSerialize(@as = typeof (ResourceLocationConstraint))]
    public abstract partial class AbstractResourceLocationConstraint : 
      Object,
      ConstraintType
    {
      /// <summary>
      /// Equals the JsonTypeName value on this class, which identifies the constraint type by name
      /// in JSON.
      /// </summary>
      internal const string TYPE_NAME = "ResourceLocationConstraint";

      /// <summary>
      /// An optional length quantity, written in JSON as text such as "100.0 km".
      /// </summary>
      [Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
      [Schema(name = "maxRadiusDistance", implementation = typeof (string), example = "100.0 km", required = false, description = "The maxRadiusDistance")]
      public abstract Optional maxRadiusDistance();

      /// <summary>
      /// An optional Duration, written as ISO-8601 text such as "PT2H".
      /// </summary>
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
      [Schema(implementation = typeof (string), example = "PT2H", required = false, name = "maxRadiusTime", description = "The maxRadiusTime")]
      public abstract Optional maxRadiusTime();

      /// <summary>
      /// Because the constructor is internal, only types in the same assembly can subclass this.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal AbstractResourceLocationConstraint()
      {
      }

      /// <summary>
      /// Passes when either radius is present or both are. It fails with the given message only
      /// when both Optionals are empty.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected internal virtual void check() => ConfigConditions.check(this.maxRadiusDistance().isPresent() || this.maxRadiusTime().isPresent(), "A max radius in distance and/or time has to be provided.");
    }
  }
}
