/*
 * Supplies the setters of a nested builder for a Resource configuration object. JSON
 * deserialization can drive it through the JsonProperty key on each setter, and unknown keys are
 * skipped because Resource sets ignoreUnknown. Each setter first passes the property's current
 * set-state and name to checkNotIsSet. It then stores the value in a private field and records it
 * in one of two masks: required properties clear a bit in initBits, and optional properties set a
 * bit in optBits. Every setter returns the same builder instance, so calls chain. The Implements
 * attribute declares that this one class serves as each of the listed staged-build interfaces.
 */
namespace com.draravan.jopt.config.types {
[IKVM.Attributes.SourceFileAttribute(null)]
[javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
[javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
[com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource {
    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ImplementsAttribute(new string[] { "com.draravan.jopt.config.types.Resource$BuildFinal", "com.draravan.jopt.config.types.Resource$IdBuildStage", "com.draravan.jopt.config.types.Resource$MaxDistanceBuildStage", "com.draravan.jopt.config.types.Resource$MaxTimeBuildStage", "com.draravan.jopt.config.types.Resource$PositionBuildStage", "com.draravan.jopt.config.types.Resource$TypeBuildStage" })]
    public sealed partial class Builder : java.lang.Object {

        // Bound to the JSON key flexTime, with the Duration read in string shape. An empty
        // Optional leaves flexTimeValue null but still sets the optional bit, so an explicit empty
        // value and a real duration both count as given.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "flexTime" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder flexTime(java.util.Optional value){
            // The guard runs before any field or mask is touched, so if it rejects the call, the
            // builder keeps its earlier value and bits unchanged.
            checkNotIsSet(flexTimeIsSet(), "flexTime");
            // The Optional is unwrapped rather than stored. Because orElse is called directly on
            // the argument, a null Optional fails with NullPointerException here rather than in a
            // named requireNonNull check. The cast of null succeeds, and a non-Duration element
            // would throw ClassCastException.
            flexTimeValue = (java.time.Duration)value.orElse(null);
            // OR-ing a single mask leaves every other optional bit as it was. Applying it twice
            // changes nothing, so the mask alone cannot tell a first call from a repeat; that is
            // the guard's job.
            optBits |= OPT_BIT_FLEX_TIME;
            return this;
        }
        // Bound to hourCost. A primitive double needs no null check, and no range check happens
        // here, so zero, negative values, NaN or infinity are stored exactly as passed.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "hourCost" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder hourCost(double value){
            // Same guard-then-store order as the other setters: the field and optBits change only
            // after checkNotIsSet returns.
            checkNotIsSet(hourCostIsSet(), "hourCost");
            hourCostValue = value;
            optBits |= OPT_BIT_HOUR_COST;
            return this;
        }
        // Required property. Unlike the optional setters, it rejects null and marks completion by
        // clearing an initBits bit instead of setting an optBits bit.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
        public Resource.Builder id(string value){
            checkNotIsSet(idIsSet(), "id");
            // requireNonNull throws NullPointerException carrying the message id before idValue or
            // initBits change, so a failed call leaves the builder untouched.
            idValue = (string)java.util.Objects.requireNonNull(value, "id");
            // -2L is ~1L in two's complement, so only the lowest bit is cleared. For example,
            // initBits 0b11111 becomes 0b11110, and a second AND with the same mask would change
            // nothing.
            initBits &= -2L;
            return this;
        }
        // Bound to the JSON key isReductionTimeIncludedInTotalWorkingTime, but the value lands in
        // reductionTimeIncludedValue, whose name differs from the property. Keep the two in step
        // when renaming either.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInTotalWorkingTime" })]
        public Resource.Builder isReductionTimeIncludedInTotalWorkingTime(bool value){
            checkNotIsSet(isReductionTimeIncludedInTotalWorkingTimeIsSet(), "isReductionTimeIncludedInTotalWorkingTime");
            reductionTimeIncludedValue = value;
            optBits |= OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME;
            return this;
        }
        // Bound to isReductionTimeOnlyUsedForDriving and stored in
        // reductionTimeOnlyForDrivingValue, another field whose name is shorter than its property.
        // A primitive bool cannot be null, so only the set-once guard applies.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder isReductionTimeOnlyUsedForDriving(bool value){
            checkNotIsSet(isReductionTimeOnlyUsedForDrivingIsSet(), "isReductionTimeOnlyUsedForDriving");
            reductionTimeOnlyForDrivingValue = value;
            optBits |= OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING;
            return this;
        }
        // Bound to kilometerCost. Like hourCost, it stores any double unchecked and marks its own
        // optional bit.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "kilometerCost" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder kilometerCost(double value){
            checkNotIsSet(kilometerCostIsSet(), "kilometerCost");
            kilometerCostValue = value;
            optBits |= OPT_BIT_KILOMETER_COST;
            return this;
        }
        // Unlike the Optional setters that unwrap with orElse, this one keeps the Optional object
        // itself. An empty Optional is therefore stored as empty, not as null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
        public Resource.Builder locationId(java.util.Optional value){
            checkNotIsSet(locationIdIsSet(), "locationId");
            // Only the Optional wrapper is null-checked; its contents are not inspected, so
            // Optional.empty() passes and is kept as given.
            locationIdValue = (java.util.Optional)java.util.Objects.requireNonNull(value, "locationId");
            // Sets optBits bit value 1 with a literal rather than a named OPT_BIT_ constant. Any
            // named constant that also equals 1 would make the two properties indistinguishable in
            // this mask.
            optBits |= 1L;
            return this;
        }
        // Required length quantity, as the Signature attribute shows; the C# parameter is the raw
        // Quantity type, so the unit's dimension is not checked here.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance" })]
        public Resource.Builder maxDistance(javax.measure.Quantity value){
            checkNotIsSet(maxDistanceIsSet(), "maxDistance");
            // The explicit cast repeats the parameter's own type; the only check is that value is
            // non-null.
            maxDistanceValue = (javax.measure.Quantity)java.util.Objects.requireNonNull(value, "maxDistance");
            // -17L is ~16L, clearing bit value 16. For example, 0b11111 becomes 0b01111; no other
            // required bit is affected.
            initBits &= -17L;
            return this;
        }
        // Optional length limit for the first node. An empty Optional stores null in
        // maxDriveDistanceFirstNodeValue while the optional bit still records that the property
        // was supplied.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceFirstNode" })]
        public Resource.Builder maxDriveDistanceFirstNode(java.util.Optional value){
            checkNotIsSet(maxDriveDistanceFirstNodeIsSet(), "maxDriveDistanceFirstNode");
            // The cast to the raw Quantity accepts any Quantity subtype allowed by the generic
            // bound in the Signature attribute; a null result from an empty Optional passes the
            // cast unchanged.
            maxDriveDistanceFirstNodeValue = (javax.measure.Quantity)value.orElse(null);
            optBits |= OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE;
            return this;
        }
        // Mirrors maxDriveDistanceFirstNode for the last node, with its own field, guard and
        // optional bit, so setting one does not mark the other.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceLastNode" })]
        public Resource.Builder maxDriveDistanceLastNode(java.util.Optional value){
            checkNotIsSet(maxDriveDistanceLastNodeIsSet(), "maxDriveDistanceLastNode");
            // An empty Optional stores null here, just as in the first-node variant.
            maxDriveDistanceLastNodeValue = (javax.measure.Quantity)value.orElse(null);
            optBits |= OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE;
            return this;
        }
        // Duration counterpart of the first-node distance limit, read in string shape. An empty
        // Optional yields a null field but a set bit.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeFirstNode" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder maxDriveTimeFirstNode(java.util.Optional value){
            checkNotIsSet(maxDriveTimeFirstNodeIsSet(), "maxDriveTimeFirstNode");
            maxDriveTimeFirstNodeValue = (java.time.Duration)value.orElse(null);
            optBits |= OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE;
            return this;
        }
        // Last-node version of maxDriveTimeFirstNode. Its field and bit are separate, so both may
        // be given independently.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeLastNode" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder maxDriveTimeLastNode(java.util.Optional value){
            checkNotIsSet(maxDriveTimeLastNodeIsSet(), "maxDriveTimeLastNode");
            maxDriveTimeLastNodeValue = (java.time.Duration)value.orElse(null);
            optBits |= OPT_BIT_MAX_DRIVE_TIME_LAST_NODE;
            return this;
        }
        // Optional Duration bound to maxPillarAfterHoursTime and unwrapped to null when empty,
        // with the same string-shaped format as the other Duration setters here.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxPillarAfterHoursTime" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder maxPillarAfterHoursTime(java.util.Optional value){
            checkNotIsSet(maxPillarAfterHoursTimeIsSet(), "maxPillarAfterHoursTime");
            maxPillarAfterHoursTimeValue = (java.time.Duration)value.orElse(null);
            optBits |= OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME;
            return this;
        }
        // Required Duration in string shape. Unlike the optional Duration setters, it takes the
        // value directly instead of an Optional.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder maxTime(java.time.Duration value){
            checkNotIsSet(maxTimeIsSet(), "maxTime");
            // A null Duration throws NullPointerException with the message maxTime before
            // maxTimeValue or initBits change.
            maxTimeValue = (java.time.Duration)java.util.Objects.requireNonNull(value, "maxTime");
            // -9L is ~8L, clearing bit value 8. For example, 0b11111 becomes 0b10111.
            initBits &= -9L;
            return this;
        }
        // Bound to overallVisitDurationEfficiency. Like the other doubles, it is stored without a
        // range check.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "overallVisitDurationEfficiency" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder overallVisitDurationEfficiency(double value){
            checkNotIsSet(overallVisitDurationEfficiencyIsSet(), "overallVisitDurationEfficiency");
            overallVisitDurationEfficiencyValue = value;
            optBits |= OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY;
            return this;
        }
        // Required Position. It must be non-null and clears its own initBits bit.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position" })]
        public Resource.Builder position(Position value){
            checkNotIsSet(positionIsSet(), "position");
            positionValue = (Position)java.util.Objects.requireNonNull(value, "position");
            // -5L is ~4L, clearing bit value 4. Together, id, position, maxTime and maxDistance
            // clear 1 + 4 + 8 + 16 = 29, so starting from 0b11111 the four calls leave 0b00010;
            // none of them touches bit value 2.
            initBits &= -5L;
            return this;
        }
        // Optional Duration bound to postFlexTime, unwrapped to null when empty, in the same way
        // as flexTime but with its own field and bit.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTime" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        public Resource.Builder postFlexTime(java.util.Optional value){
            // Same guard, unwrap and mark sequence as flexTime; the two properties do not share
            // state.
            checkNotIsSet(postFlexTimeIsSet(), "postFlexTime");
            postFlexTimeValue = (java.time.Duration)value.orElse(null);
            optBits |= OPT_BIT_POST_FLEX_TIME;
            return this;
        }
        // Bound to postFlexTimeOnlyOnOvertime. A primitive bool is stored as given and sets its
        // optional bit even when false, so an explicit false is still recorded as supplied.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTimeOnlyOnOvertime" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder postFlexTimeOnlyOnOvertime(bool value){
            checkNotIsSet(postFlexTimeOnlyOnOvertimeIsSet(), "postFlexTimeOnlyOnOvertime");
            postFlexTimeOnlyOnOvertimeValue = value;
            optBits |= OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME;
            return this;
        }
        // Takes a plain Duration, not an Optional, yet is tracked in optBits. The property may be
        // left out, but if given it must be non-null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "preWorkDrivingTime" })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder preWorkDrivingTime(java.time.Duration value){
            checkNotIsSet(preWorkDrivingTimeIsSet(), "preWorkDrivingTime");
            // requireNonNull rejects null before any state changes; a zero or negative Duration is
            // stored as passed.
            preWorkDrivingTimeValue = (java.time.Duration)java.util.Objects.requireNonNull(value, "preWorkDrivingTime");
            // Marks the optional bit only after the null check succeeds, so a failed call leaves
            // the property unset.
            optBits |= OPT_BIT_PRE_WORK_DRIVING_TIME;
            return this;
        }
        // Like locationId, it keeps the Optional wrapper itself, whose element type per the
        // Signature attribute is the resource depot interface.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resourceDepot" })]
        public Resource.Builder resourceDepot(java.util.Optional value){
            checkNotIsSet(resourceDepotIsSet(), "resourceDepot");
            // Only the wrapper must be non-null; an empty Optional is stored as empty and still
            // sets the optional bit.
            resourceDepotValue = (java.util.Optional)java.util.Objects.requireNonNull(value, "resourceDepot");
            optBits |= OPT_BIT_RESOURCE_DEPOT;
            return this;
        }
        // Bound to skillEfficiencyFactor. The double is stored unchecked, so a zero or negative
        // factor passes through to the built object.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "skillEfficiencyFactor" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder skillEfficiencyFactor(double value){
            checkNotIsSet(skillEfficiencyFactorIsSet(), "skillEfficiencyFactor");
            skillEfficiencyFactorValue = value;
            optBits |= OPT_BIT_SKILL_EFFICIENCY_FACTOR;
            return this;
        }
        // Optional definition object, unwrapped to null when empty. The cast accepts any subtype
        // permitted by the wildcard bound in the Signature attribute.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeDefinition" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeDefinitionFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder startReductionTimeDefinition(java.util.Optional value){
            // The guard uses the property's own IsSet query, so this setter and the two related
            // definition setters below can each be called once, independently.
            checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
            // A non-null element of the wrong runtime type would throw ClassCastException here,
            // after the guard has passed but before the bit is set.
            startReductionTimeDefinitionValue = (StartReductionTimeDefinition)value.orElse(null);
            optBits |= OPT_BIT_START_REDUCTION_TIME_DEFINITION;
            return this;
        }
        // Sibling of startReductionTimeDefinition with a separate field and bit. Empty input again
        // stores null but marks the property as given.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeIncludeDefinition" })]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeIncludeDefinitionFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
        public Resource.Builder startReductionTimeIncludeDefinition(java.util.Optional value){
            checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
            startReductionTimeIncludeDefinitionValue = (StartReductionTimeIncludeDefinition)value.orElse(null);
            optBits |= OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
            return this;
        }
        // Third related definition setter, unwrapped to null when empty. It carries no JsonInclude
        // filter, unlike the two setters above it.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimePillarDefinition" })]
        public Resource.Builder startReductionTimePillarDefinition(java.util.Optional value){
            // Same once-only guard as the sibling definition setters, keyed to this property's own
            // set-state.
            checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
            startReductionTimePillarDefinitionValue = (StartReductionTimePillarDefinition)value.orElse(null);
            optBits |= OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
            return this;
        }
        // Optional definition, unwrapped to null when empty.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutCycleDefinition" })]
        public Resource.Builder stayOutCycleDefinition(java.util.Optional value){
            checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
            stayOutCycleDefinitionValue = (StayOutCycleDefinition)value.orElse(null);
            // Sets optBits bit value 8 with a literal. A named optional constant sharing that
            // value would collide with this property's set-state.
            optBits |= 8L;
            return this;
        }
        // Optional definition, unwrapped to null when empty, in the same way as
        // stayOutCycleDefinition but with its own field.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/StayOutDefinition;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutDefinition" })]
        public Resource.Builder stayOutDefinition(java.util.Optional value){
            checkNotIsSet(stayOutDefinitionIsSet(), "stayOutDefinition");
            stayOutDefinitionValue = (StayOutDefinition)value.orElse(null);
            // Uses literal bit value 4. With locationId at 1 and stayOutCycleDefinition at 8,
            // these three literal masks are distinct, so each property's set-state stays separate.
            optBits |= 4L;
            return this;
        }
    }
}
}
