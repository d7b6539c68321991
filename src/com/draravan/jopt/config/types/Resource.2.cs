/*
 * Holds one resource's configuration as an immutable object and exposes its attributes through
 * getters whose JsonProperty names are used for JSON. Instances come from one of three private
 * constructors: one reads a staged Builder, one takes Optional and Iterable arguments, and one
 * takes values already in their final form. Each constructor first creates an InitShim bound to
 * the new instance. It then pushes some attributes into the shim through setter calls, copies
 * every shim-backed attribute back into a field, and sets the shim to null. While the shim is
 * non-null, the strictOverdistance, strictOvertime and workingHoursMap getters read from it; after
 * construction they read their fields. The class-level JsonIgnoreProperties with ignoreUnknown
 * true makes Jackson skip unknown JSON properties when reading.
 */
namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
		// Wraps the nullable field with Optional.ofNullable, so a resource without this definition
		// yields an empty Optional rather than null. The JsonInclude CUSTOM setting names a
		// valueFilter class. Jackson creates that filter and leaves the property out of the output
		// whenever the filter's equals(value) returns true, so the filter class, not this getter,
		// decides when the value is written.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeIncludeDefinition" }), global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeIncludeDefinitionFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public sealed override global::java.util.Optional startReductionTimeIncludeDefinition()
        {
            return global::java.util.Optional.ofNullable((object)this.startReductionTimeIncludeDefinitionValue);
        }
        
		// Returns an empty Optional when the field is null. This getter has no JsonInclude filter,
		// unlike the include-definition getter above, so whether an empty value is written follows
		// the mapper's own inclusion setting.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimePillarDefinition" })]
        public sealed override global::java.util.Optional startReductionTimePillarDefinition()
        {
            return global::java.util.Optional.ofNullable((object)this.startReductionTimePillarDefinitionValue);
        }
        
		// Same Optional.ofNullable wrapping as the getters above. The field is assigned once in
		// every constructor and is not routed through the shim, so this getter never checks
		// initShim.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutCycleDefinition" })]
        public sealed override global::java.util.Optional stayOutCycleDefinition()
        {
            return global::java.util.Optional.ofNullable((object)this.stayOutCycleDefinitionValue);
        }
        
		// Returns an empty Optional when no stay-out definition was given. In the
		// Optional-argument constructor, an empty Optional argument is unwrapped to null, and this
		// getter wraps it again.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutDefinition" })]
        public sealed override global::java.util.Optional stayOutDefinition()
        {
            return global::java.util.Optional.ofNullable((object)this.stayOutDefinitionValue);
        }
        
		// The Signature attribute types the Optional's content as a javax.measure Quantity of
		// Length. In the Builder path, this field is filled from Builder.GetCapacityLimit, so a
		// maintainer tracing where the value comes from should follow that accessor and not search
		// by the field name.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyDistance" })]
        public sealed override global::java.util.Optional stayOutPolicyDistance()
        {
            return global::java.util.Optional.ofNullable((object)this.stayOutPolicyDistanceValue);
        }
        
		// JsonFormat with shape STRING makes Jackson write the Duration in its string form rather
		// than as a number. The value is not shim-backed, so the getter returns the stored field
		// wrapped in an Optional.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyTime" }), global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public sealed override global::java.util.Optional stayOutPolicyTime()
        {
            return global::java.util.Optional.ofNullable((object)this.stayOutPolicyTimeValue);
        }
        
		// Unlike the Optional getters, this one returns the Quantity itself, and its value is
		// shim-backed. The JsonInclude CUSTOM valueFilter works as described for the
		// include-definition getter: the named filter's equals decides whether the value is left
		// out of the JSON.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "strictOverdistance" }), global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultQuantityValueMinus1Filter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public sealed override global::javax.measure.Quantity strictOverdistance()
        {
            // Reads the field once into a local, so the null test and the delegated call use the
            // same reference even if the constructor clears initShim between them.
            global::com.draravan.jopt.config.types.Resource.InitShim shim = this.initShim;
            // initShim is non-null only between its creation and the end of a constructor. A call
            // made during that window, including one from the shim itself, gets the shim's current
            // answer instead of a field that may not be filled yet.
            if (shim != null)
                return shim.strictOverdistance();
            // Once the constructor has cleared the shim, this field holds the value copied out of
            // it during the readback step.
            return this.strictOverdistanceValue;
        }
        
		// Shim-backed like strictOverdistance, and it uses the same local-copy check. The Duration
		// is written in string form, and the named include filter decides when it is omitted.
		// There is no Signature attribute because the return type has no generic parameter to
		// record.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "strictOvertime" }), global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } }), global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationMinus1SecondFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public sealed override global::java.time.Duration strictOvertime()
        {
            global::com.draravan.jopt.config.types.Resource.InitShim shim = this.initShim;
            if (shim != null)
                return shim.strictOvertime();
            return this.strictOvertimeValue;
        }
        
		// Reads the field directly with no shim check, because type is assigned early in every
		// constructor and never passes through the shim. Only the Optional-argument constructor
		// rejects a null type; the other two store whatever they receive.
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
        public sealed override global::com.draravan.jopt.config.types.ResourceType type()
        {
            return this.typeValue;
        }
        
		// Returns the list held in the field. The Builder path builds it from the builder's list
		// builder, the Optional-argument constructor copies it with ImmutableList.copyOf, and the
		// third constructor stores the ImmutableList it was given.
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/WorkingHours;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "workingHours" })]
        public sealed override global::com.google.common.collect.ImmutableList workingHours()
        {
            return this.workingHoursValue;
        }
        
		// Entry point for the staged construction. It creates a Builder, passing a null
		// BuilderAccessTag, and returns it typed as IdBuildStage, so callers start at that stage's
		// methods.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.Resource.IdBuildStage builder()
        {
            return (global::com.draravan.jopt.config.types.Resource.IdBuildStage)(new global::com.draravan.jopt.config.types.Resource.Builder((global::com.draravan.jopt.config.types.Resource.BuilderAccessTag)null));
        }
        
		// No constructor passes workingHoursMap into the shim through a setter. Its field is
		// always whatever the shim's getter returns during the readback step, and this getter
		// keeps delegating to the shim until that is done. It carries JsonIgnore alongside
		// JsonProperty.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/time/Instant;Lcom/draravan/jopt/config/types/WorkingHours;>;"), global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "workingHoursMap" }), global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
        public sealed override global::com.google.common.collect.ImmutableMap workingHoursMap()
        {
            // Same single-read pattern as strictOverdistance, so the null check and the call see
            // the same shim reference.
            global::com.draravan.jopt.config.types.Resource.InitShim shim = this.initShim;
            if (shim != null)
                return shim.workingHoursMap();
            return this.workingHoursMapValue;
        }

		// Builds the instance from a Builder in two passes. Plain attributes are read straight
		// from Builder's static accessors into fields. Attributes whose Has flag is set are pushed
		// into the shim. Every shim-backed field is then read back from the shim before the shim
		// is cleared.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Resource(global::com.draravan.jopt.config.types.Resource.Builder source)
        {
            // The shim is created before any field is written. From this point, the shim-aware
            // getters above route to it.
            this.initShim = new global::com.draravan.jopt.config.types.Resource.InitShim(this, (global::com.draravan.jopt.config.types.Resource.BuilderAccessTag)null);
            // Thread.MemoryBarrier is a full fence, so the write of initShim cannot be reordered
            // past the field writes that follow it.
            global::System.Threading.Thread.MemoryBarrier();
            // Assignments from here through co2EmissionFactorValue bypass the shim. Several
            // accessor names differ from the fields they fill: for example, maxTimeValue comes
            // from GetStrictOvertimeSpan, and maxDriveTimeFirstNodeValue comes from
            // GetPostWorkSpan. When changing a mapping, go by these lines rather than by matching
            // names.
            this.idValue = global::com.draravan.jopt.config.types.Resource.Builder.GetKey(source);
            this.typeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetResourceKind(source);
            this.positionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetPositionValue(source);
            // The list-valued attributes (working hours, capacity, initial load, minimum degraded
            // capacity, capacity degradation per stop, qualifications) are each produced by
            // calling build() on a list builder held by the Builder.
            this.workingHoursValue = global::com.draravan.jopt.config.types.Resource.Builder.GetWorkingHoursBuilder(source).build();
            this.maxTimeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStrictOvertimeSpan(source);
            this.maxDistanceValue = global::com.draravan.jopt.config.types.Resource.Builder.GetAcceptableOverdistanceValue(source);
            this.destinationPositionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetDestinationPositionValue(source);
            this.stayOutDefinitionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStayOutDefinition(source);
            this.stayOutCycleDefinitionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStayOutCycleDefinition(source);
            this.stayOutPolicyTimeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStayOutSpan(source);
            this.stayOutPolicyDistanceValue = global::com.draravan.jopt.config.types.Resource.Builder.GetCapacityLimit(source);
            this.capacityValue = global::com.draravan.jopt.config.types.Resource.Builder.GetCapacityBuilder(source).build();
            this.initialLoadValue = global::com.draravan.jopt.config.types.Resource.Builder.GetInitialLoadBuilder(source).build();
            this.minDegratedCapacityValue = global::com.draravan.jopt.config.types.Resource.Builder.GetMinDegradedCapacityBuilder(source).build();
            this.capacityDegPerStopValue = global::com.draravan.jopt.config.types.Resource.Builder.GetCapacityDegPerStopBuilder(source).build();
            this.startReductionTimeDefinitionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStartReductionTimeDefinition(source);
            this.startReductionTimePillarDefinitionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStartReductionTimePillarDefinition(source);
            this.startReductionTimeIncludeDefinitionValue = global::com.draravan.jopt.config.types.Resource.Builder.GetStartReductionTimeIncludeDefinition(source);
            this.flexTimeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetReductionTimeSpan(source);
            this.postFlexTimeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetReductionTimePillarSpan(source);
            this.maxPillarAfterHoursTimeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetPreWorkSpan(source);
            this.maxDriveTimeFirstNodeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetPostWorkSpan(source);
            this.maxDriveDistanceFirstNodeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetDistanceLimit(source);
            this.maxDriveTimeLastNodeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetTimeLimit(source);
            this.maxDriveDistanceLastNodeValue = global::com.draravan.jopt.config.types.Resource.Builder.GetDistanceCap(source);
            this.qualificationsValue = global::com.draravan.jopt.config.types.Resource.Builder.GetQualificationsBuilder(source).build();
            this.co2EmissionFactorValue = global::com.draravan.jopt.config.types.Resource.Builder.GetCo2EmissionFactorValue(source);
            // Each Has flag guards one shim setter. When a flag is false, the setter is skipped
            // and the shim's getter later supplies the field value without having been set. For
            // example, if HasHourCostFlag is false, the hourCost setter on the next lines but one
            // never runs, and hourCostValue takes whatever initShim.hourCost() returns unset.
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasLocationIdFlag(source))
                this.initShim.locationId(global::com.draravan.jopt.config.types.Resource.Builder.GetLocationIdValue(source));
            // The postFlexTimeOnlyOnOvertime value is read through GetReductionFlagA. The flag
            // accessor and the value accessor are paired by position, not by shared wording.
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasPostFlexTimeFlag(source))
                this.initShim.postFlexTimeOnlyOnOvertime(global::com.draravan.jopt.config.types.Resource.Builder.GetReductionFlagA(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasKilometerCostFlag(source))
                this.initShim.kilometerCost(global::com.draravan.jopt.config.types.Resource.Builder.GetKilometerCostValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasHourCostFlag(source))
                this.initShim.hourCost(global::com.draravan.jopt.config.types.Resource.Builder.GetHourCostValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasFixCostFlag(source))
                this.initShim.fixCost(global::com.draravan.jopt.config.types.Resource.Builder.GetFixCostValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasPreWorkDrivingFlag(source))
                this.initShim.preWorkDrivingTime(global::com.draravan.jopt.config.types.Resource.Builder.GetPreWorkDrivingSpan(source));
            // The accessor names here do not line up with the shim setters they feed.
            // isReductionTimeIncludedInTotalWorkingTime receives GetReductionOnlyFlag, and on the
            // next guarded call isReductionTimeOnlyUsedForDriving receives GetSkillFlag. Keep each
            // pair as written unless the Builder side changes with it.
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasReductionIncludedFlag(source))
                this.initShim.isReductionTimeIncludedInTotalWorkingTime(global::com.draravan.jopt.config.types.Resource.Builder.GetReductionOnlyFlag(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasReductionOnlyFlag(source))
                this.initShim.isReductionTimeOnlyUsedForDriving(global::com.draravan.jopt.config.types.Resource.Builder.GetSkillFlag(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasSkillEfficiencyFlag(source))
                this.initShim.skillEfficiencyFactor(global::com.draravan.jopt.config.types.Resource.Builder.GetSkillEfficiencyValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasAcceptableOvertimeFlag(source))
                this.initShim.acceptableOvertime(global::com.draravan.jopt.config.types.Resource.Builder.GetAcceptableOvertimeValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasStrictOvertimeFlag(source))
                this.initShim.strictOvertime(global::com.draravan.jopt.config.types.Resource.Builder.GetStrictOvertimeValue(source));
            // The shim's acceptableOverdistance takes GetAcceptableOverdistanceField. Earlier,
            // maxDistanceValue was filled from GetAcceptableOverdistanceValue, so two similarly
            // named accessors feed different attributes.
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasAcceptableOverdistanceFlag(source))
                this.initShim.acceptableOverdistance(global::com.draravan.jopt.config.types.Resource.Builder.GetAcceptableOverdistanceField(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasStrictOverdistanceFlag(source))
                this.initShim.strictOverdistance(global::com.draravan.jopt.config.types.Resource.Builder.GetStrictOverdistanceValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasAverageSpeedFlag(source))
                this.initShim.averageSpeed(global::com.draravan.jopt.config.types.Resource.Builder.GetAverageSpeedValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasConstraintsFlag(source))
                this.initShim.constraints(global::com.draravan.jopt.config.types.Resource.Builder.GetConstraintsValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasConnectionTimeFlag(source))
                this.initShim.connectionTimeEfficiencyFactor(global::com.draravan.jopt.config.types.Resource.Builder.GetConnectionTimeValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasResourceDepotFlag(source))
                this.initShim.resourceDepot(global::com.draravan.jopt.config.types.Resource.Builder.GetResourceDepotValue(source));
            if (global::com.draravan.jopt.config.types.Resource.Builder.HasOverallVisitFlag(source))
                this.initShim.overallVisitDurationEfficiency(global::com.draravan.jopt.config.types.Resource.Builder.GetOverallVisitValue(source));
            // Readback step: every shim-backed attribute is copied into its field, whether or not
            // a setter ran above. It must follow all setter calls, so that any value pushed in is
            // the one stored.
            this.locationIdValue = this.initShim.locationId();
            this.postFlexTimeOnlyOnOvertimeValue = this.initShim.postFlexTimeOnlyOnOvertime();
            this.kilometerCostValue = this.initShim.kilometerCost();
            this.hourCostValue = this.initShim.hourCost();
            this.fixCostValue = this.initShim.fixCost();
            this.preWorkDrivingTimeValue = this.initShim.preWorkDrivingTime();
            this.isReductionTimeIncludedInTotalWorkingTimeValue = this.initShim.isReductionTimeIncludedInTotalWorkingTime();
            this.isReductionTimeOnlyUsedForDrivingValue = this.initShim.isReductionTimeOnlyUsedForDriving();
            this.skillEfficiencyFactorValue = this.initShim.skillEfficiencyFactor();
            this.acceptableOvertimeValue = this.initShim.acceptableOvertime();
            this.strictOvertimeValue = this.initShim.strictOvertime();
            this.acceptableOverdistanceValue = this.initShim.acceptableOverdistance();
            this.strictOverdistanceValue = this.initShim.strictOverdistance();
            this.averageSpeedValue = this.initShim.averageSpeed();
            this.constraintsValue = this.initShim.constraints();
            this.connectionTimeEfficiencyFactorValue = this.initShim.connectionTimeEfficiencyFactor();
            // workingHoursMap reaches its field only here, through the shim's getter. By this
            // point workingHoursValue has already been assigned earlier in the constructor.
            this.workingHoursMapValue = this.initShim.workingHoursMap();
            this.resourceDepotValue = this.initShim.resourceDepot();
            this.overallVisitDurationEfficiencyValue = this.initShim.overallVisitDurationEfficiency();
            // Clearing the shim switches the shim-aware getters to their fields for the rest of
            // the object's life. Any value not copied out before this line is no longer reachable.
            this.initShim = null;
            // The second fence keeps the null write of initShim from being reordered before the
            // readback writes above it.
            global::System.Threading.Thread.MemoryBarrier();
        }

		// Builds the instance from Optional and Iterable arguments. No shim setter is called here,
		// so every shim-backed attribute, from locationId to overallVisitDurationEfficiency, takes
		// the value the shim's getter returns when nothing was set. Each Optional argument must
		// itself be non-null, because the constructor calls orElse on it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("(Ljava/lang/String;Lcom/draravan/jopt/config/types/ResourceType;Lcom/draravan/jopt/config/types/Position;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/WorkingHours;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/lang/Iterable<Ljava/lang/Double;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/util/Optional<+Ljava/time/Duration;>;Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;Ljava/util/Optional<Ljava/lang/Double;>;)V")]
        private Resource(string id, global::com.draravan.jopt.config.types.ResourceType type, global::com.draravan.jopt.config.types.Position position, global::java.lang.Iterable workingHours, global::java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, global::java.util.Optional destinationPosition, global::java.util.Optional stayOutDefinition, global::java.util.Optional stayOutCycleDefinition, global::java.util.Optional stayOutPolicyTime, global::java.util.Optional stayOutPolicyDistance, global::java.lang.Iterable capacity, global::java.lang.Iterable initialLoad, global::java.lang.Iterable minDegratedCapacity, global::java.lang.Iterable capacityDegPerStop, global::java.util.Optional startReductionTimeDefinition, global::java.util.Optional startReductionTimePillarDefinition, global::java.util.Optional startReductionTimeIncludeDefinition, global::java.util.Optional flexTime, global::java.util.Optional postFlexTime, global::java.util.Optional maxPillarAfterHoursTime, global::java.util.Optional maxDriveTimeFirstNode, global::java.util.Optional maxDriveDistanceFirstNode, global::java.util.Optional maxDriveTimeLastNode, global::java.util.Optional maxDriveDistanceLastNode, global::java.lang.Iterable qualifications, global::java.util.Optional co2EmissionFactor)
        {
            this.initShim = new global::com.draravan.jopt.config.types.Resource.InitShim(this, (global::com.draravan.jopt.config.types.Resource.BuilderAccessTag)null);
            global::System.Threading.Thread.MemoryBarrier();
            // Objects.requireNonNull throws NullPointerException with the given name as its
            // message. Only five values are checked this way: id, type, position, maxTime and
            // maxDistance. A null id fails here, before any later field is written.
            this.idValue = (string)global::java.util.Objects.requireNonNull((object)id, "id");
            this.typeValue = (global::com.draravan.jopt.config.types.ResourceType)global::java.util.Objects.requireNonNull((object)type, "type");
            this.positionValue = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull((object)position, "position");
            // ImmutableList.copyOf makes an immutable copy of the Iterable. Guava throws
            // NullPointerException for a null Iterable or for any null element, so a working-hours
            // list containing a null entry stops construction here.
            this.workingHoursValue = global::com.google.common.collect.ImmutableList.copyOf(workingHours);
            this.maxTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)maxTime, "maxTime");
            this.maxDistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)maxDistance, "maxDistance");
            // orElse(null) unwraps each Optional, so an empty Optional becomes a null field. The
            // matching getter turns that null back into an empty Optional, so a value round-trips
            // as Optional.empty().
            this.destinationPositionValue = (global::com.draravan.jopt.config.types.Position)destinationPosition.orElse(null);
            this.stayOutDefinitionValue = (global::com.draravan.jopt.config.types.StayOutDefinition)stayOutDefinition.orElse(null);
            this.stayOutCycleDefinitionValue = (global::com.draravan.jopt.config.types.StayOutCycleDefinition)stayOutCycleDefinition.orElse(null);
            this.stayOutPolicyTimeValue = (global::java.time.Duration)stayOutPolicyTime.orElse(null);
            this.stayOutPolicyDistanceValue = (global::javax.measure.Quantity)stayOutPolicyDistance.orElse(null);
            // The four Double lists are copied in the same way. A null Double element in capacity,
            // for example, makes copyOf throw.
            this.capacityValue = global::com.google.common.collect.ImmutableList.copyOf(capacity);
            this.initialLoadValue = global::com.google.common.collect.ImmutableList.copyOf(initialLoad);
            this.minDegratedCapacityValue = global::com.google.common.collect.ImmutableList.copyOf(minDegratedCapacity);
            this.capacityDegPerStopValue = global::com.google.common.collect.ImmutableList.copyOf(capacityDegPerStop);
            this.startReductionTimeDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)startReductionTimeDefinition.orElse(null);
            this.startReductionTimePillarDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition)startReductionTimePillarDefinition.orElse(null);
            this.startReductionTimeIncludeDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)startReductionTimeIncludeDefinition.orElse(null);
            this.flexTimeValue = (global::java.time.Duration)flexTime.orElse(null);
            this.postFlexTimeValue = (global::java.time.Duration)postFlexTime.orElse(null);
            this.maxPillarAfterHoursTimeValue = (global::java.time.Duration)maxPillarAfterHoursTime.orElse(null);
            this.maxDriveTimeFirstNodeValue = (global::java.time.Duration)maxDriveTimeFirstNode.orElse(null);
            this.maxDriveDistanceFirstNodeValue = (global::javax.measure.Quantity)maxDriveDistanceFirstNode.orElse(null);
            this.maxDriveTimeLastNodeValue = (global::java.time.Duration)maxDriveTimeLastNode.orElse(null);
            this.maxDriveDistanceLastNodeValue = (global::javax.measure.Quantity)maxDriveDistanceLastNode.orElse(null);
            // The qualifications list follows the same rule: the Iterable is copied and must
            // contain no null elements.
            this.qualificationsValue = global::com.google.common.collect.ImmutableList.copyOf(qualifications);
            // An empty co2EmissionFactor Optional leaves the boxed Double field null. The type has
            // no primitive default to fall back on here.
            this.co2EmissionFactorValue = (global::java.lang.Double)co2EmissionFactor.orElse(null);
            // Readback with nothing pushed in, so these fields hold the shim's unset results. For
            // example, kilometerCostValue is exactly what initShim.kilometerCost() returns without
            // a prior setter call.
            this.locationIdValue = this.initShim.locationId();
            this.postFlexTimeOnlyOnOvertimeValue = this.initShim.postFlexTimeOnlyOnOvertime();
            this.kilometerCostValue = this.initShim.kilometerCost();
            this.hourCostValue = this.initShim.hourCost();
            this.fixCostValue = this.initShim.fixCost();
            this.preWorkDrivingTimeValue = this.initShim.preWorkDrivingTime();
            this.isReductionTimeIncludedInTotalWorkingTimeValue = this.initShim.isReductionTimeIncludedInTotalWorkingTime();
            this.isReductionTimeOnlyUsedForDrivingValue = this.initShim.isReductionTimeOnlyUsedForDriving();
            this.skillEfficiencyFactorValue = this.initShim.skillEfficiencyFactor();
            this.acceptableOvertimeValue = this.initShim.acceptableOvertime();
            this.strictOvertimeValue = this.initShim.strictOvertime();
            this.acceptableOverdistanceValue = this.initShim.acceptableOverdistance();
            this.strictOverdistanceValue = this.initShim.strictOverdistance();
            this.averageSpeedValue = this.initShim.averageSpeed();
            this.constraintsValue = this.initShim.constraints();
            this.connectionTimeEfficiencyFactorValue = this.initShim.connectionTimeEfficiencyFactor();
            this.workingHoursMapValue = this.initShim.workingHoursMap();
            this.resourceDepotValue = this.initShim.resourceDepot();
            this.overallVisitDurationEfficiencyValue = this.initShim.overallVisitDurationEfficiency();
            // Clears the shim as the Builder constructor does, so the getters read fields from
            // here on.
            this.initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

		// Takes every attribute already in final form: ImmutableLists, nullable references and
		// primitives. It does no null checks and makes no copies. Field writes and shim setter
		// calls are interleaved in parameter order. Every shim-backed attribute except
		// workingHoursMap is set explicitly before the readback.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Lcom/draravan/jopt/config/types/ResourceType;Lcom/draravan/jopt/config/types/Position;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/WorkingHours;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Lcom/draravan/jopt/config/types/Position;Lcom/draravan/jopt/config/types/StayOutDefinition;Lcom/draravan/jopt/config/types/StayOutCycleDefinition;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;Ljava/time/Duration;Ljava/time/Duration;ZLjava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;DDDLjava/time/Duration;ZZDLjava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;DLcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;DLjava/lang/Double;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;D)V")]
        private Resource(string id, global::java.util.Optional locationId, global::com.draravan.jopt.config.types.ResourceType type, global::com.draravan.jopt.config.types.Position position, global::com.google.common.collect.ImmutableList workingHours, global::java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.Position destinationPosition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StayOutDefinition stayOutDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration stayOutPolicyTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity stayOutPolicyDistance, global::com.google.common.collect.ImmutableList capacity, global::com.google.common.collect.ImmutableList initialLoad, global::com.google.common.collect.ImmutableList minDegratedCapacity, global::com.google.common.collect.ImmutableList capacityDegPerStop, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration flexTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration postFlexTime, bool postFlexTimeOnlyOnOvertime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration maxPillarAfterHoursTime, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration maxDriveTimeFirstNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity maxDriveDistanceFirstNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.time.Duration maxDriveTimeLastNode, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::javax.measure.Quantity maxDriveDistanceLastNode, double kilometerCost, double hourCost, double fixCost, global::java.time.Duration preWorkDrivingTime, bool isReductionTimeIncludedInTotalWorkingTime, bool isReductionTimeOnlyUsedForDriving, double skillEfficiencyFactor, global::java.time.Duration acceptableOvertime, global::java.time.Duration strictOvertime, global::javax.measure.Quantity acceptableOverdistance, global::javax.measure.Quantity strictOverdistance, double averageSpeed, global::com.google.common.collect.ImmutableList qualifications, global::java.util.List constraints, double connectionTimeEfficiencyFactor, [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] global::java.lang.Double co2EmissionFactor, global::java.util.Optional resourceDepot, double overallVisitDurationEfficiency)
        {
            this.initShim = new global::com.draravan.jopt.config.types.Resource.InitShim(this, (global::com.draravan.jopt.config.types.Resource.BuilderAccessTag)null);
            global::System.Threading.Thread.MemoryBarrier();
            // Stored as given. Unlike the Optional-argument constructor, a null id is not rejected
            // here.
            this.idValue = id;
            // locationId arrives as an Optional and goes into the shim unchanged. Its field is
            // filled later from the shim's getter, not from this argument directly.
            this.initShim.locationId(locationId);
            this.typeValue = type;
            this.positionValue = position;
            // The ImmutableList is stored by reference. The parameter type already guarantees
            // immutability, so no copy is made.
            this.workingHoursValue = workingHours;
            this.maxTimeValue = maxTime;
            this.maxDistanceValue = maxDistance;
            // The Nullable-annotated parameters may be null and are stored as null. Their Optional
            // getters then return empty.
            this.destinationPositionValue = destinationPosition;
            this.stayOutDefinitionValue = stayOutDefinition;
            this.stayOutCycleDefinitionValue = stayOutCycleDefinition;
            this.stayOutPolicyTimeValue = stayOutPolicyTime;
            this.stayOutPolicyDistanceValue = stayOutPolicyDistance;
            this.capacityValue = capacity;
            this.initialLoadValue = initialLoad;
            this.minDegratedCapacityValue = minDegratedCapacity;
            this.capacityDegPerStopValue = capacityDegPerStop;
            this.startReductionTimeDefinitionValue = startReductionTimeDefinition;
            this.startReductionTimePillarDefinitionValue = startReductionTimePillarDefinition;
            this.startReductionTimeIncludeDefinitionValue = startReductionTimeIncludeDefinition;
            this.flexTimeValue = flexTime;
            this.postFlexTimeValue = postFlexTime;
            // The primitive boolean goes through the shim, so postFlexTimeOnlyOnOvertimeValue is
            // assigned only in the readback step.
            this.initShim.postFlexTimeOnlyOnOvertime(postFlexTimeOnlyOnOvertime);
            this.maxPillarAfterHoursTimeValue = maxPillarAfterHoursTime;
            this.maxDriveTimeFirstNodeValue = maxDriveTimeFirstNode;
            this.maxDriveDistanceFirstNodeValue = maxDriveDistanceFirstNode;
            this.maxDriveTimeLastNodeValue = maxDriveTimeLastNode;
            this.maxDriveDistanceLastNodeValue = maxDriveDistanceLastNode;
            // The three cost values are primitive doubles pushed into the shim. Their fields are
            // filled from the shim's getters in the readback step.
            this.initShim.kilometerCost(kilometerCost);
            this.initShim.hourCost(hourCost);
            this.initShim.fixCost(fixCost);
            this.initShim.preWorkDrivingTime(preWorkDrivingTime);
            this.initShim.isReductionTimeIncludedInTotalWorkingTime(isReductionTimeIncludedInTotalWorkingTime);
            this.initShim.isReductionTimeOnlyUsedForDriving(isReductionTimeOnlyUsedForDriving);
            this.initShim.skillEfficiencyFactor(skillEfficiencyFactor);
            // The overtime and overdistance limits are set on the shim here. During construction,
            // the strictOvertime and strictOverdistance getters of this class report the shim's
            // state rather than their fields.
            this.initShim.acceptableOvertime(acceptableOvertime);
            this.initShim.strictOvertime(strictOvertime);
            this.initShim.acceptableOverdistance(acceptableOverdistance);
            this.initShim.strictOverdistance(strictOverdistance);
            this.initShim.averageSpeed(averageSpeed);
            this.qualificationsValue = qualifications;
            // constraints is a plain java.util.List passed to the shim. constraintsValue is
            // whatever the shim's getter returns for it.
            this.initShim.constraints(constraints);
            this.initShim.connectionTimeEfficiencyFactor(connectionTimeEfficiencyFactor);
            // co2EmissionFactor is a nullable boxed Double stored directly, outside the shim.
            this.co2EmissionFactorValue = co2EmissionFactor;
            this.initShim.resourceDepot(resourceDepot);
            this.initShim.overallVisitDurationEfficiency(overallVisitDurationEfficiency);
            // Readback after all explicit setter calls. Each shim-backed field takes the value
            // that was just pushed, as the shim's getter reports it.
            this.locationIdValue = this.initShim.locationId();
            this.postFlexTimeOnlyOnOvertimeValue = this.initShim.postFlexTimeOnlyOnOvertime();
            this.kilometerCostValue = this.initShim.kilometerCost();
            this.hourCostValue = this.initShim.hourCost();
            this.fixCostValue = this.initShim.fixCost();
            this.preWorkDrivingTimeValue = this.initShim.preWorkDrivingTime();
            this.isReductionTimeIncludedInTotalWorkingTimeValue = this.initShim.isReductionTimeIncludedInTotalWorkingTime();
            this.isReductionTimeOnlyUsedForDrivingValue = this.initShim.isReductionTimeOnlyUsedForDriving();
            this.skillEfficiencyFactorValue = this.initShim.skillEfficiencyFactor();
            this.acceptableOvertimeValue = this.initShim.acceptableOvertime();
            this.strictOvertimeValue = this.initShim.strictOvertime();
            this.acceptableOverdistanceValue = this.initShim.acceptableOverdistance();
            this.strictOverdistanceValue = this.initShim.strictOverdistance();
            this.averageSpeedValue = this.initShim.averageSpeed();
            this.constraintsValue = this.initShim.constraints();
            this.connectionTimeEfficiencyFactorValue = this.initShim.connectionTimeEfficiencyFactor();
            // workingHoursMap is the only shim-backed attribute this constructor never sets, so
            // its value depends entirely on the shim's getter.
            this.workingHoursMapValue = this.initShim.workingHoursMap();
            this.resourceDepotValue = this.initShim.resourceDepot();
            this.overallVisitDurationEfficiencyValue = this.initShim.overallVisitDurationEfficiency();
            // The shim is cleared last, and the fence that follows keeps this write after the
            // readback assignments.
            this.initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }
    }
}
