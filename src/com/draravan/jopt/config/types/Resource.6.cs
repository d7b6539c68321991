/*
 * Provides the chaining methods of Resource's stepwise builder and a lazy-initialization helper
 * used while a Resource is being constructed. The builder implements one interface per required
 * step: id leads to type, type to position, position to maxTime, maxTime to maxDistance, and
 * maxDistance to BuildFinal. Each BuildFinal setter forwards to the builder's own method and
 * returns the same builder. InitShim keeps, for each derived attribute, a cached value plus a
 * stage byte where 0 means not computed, -1 means computing and 1 means ready. A getter at stage 0
 * computes the value from the owning Resource's base accessor, while a getter reached again at -1
 * throws an IllegalStateException describing the cycle; setters store a value and mark it ready,
 * so the base accessor is then skipped.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using com.google.common.@base;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
    [JsonIgnoreProperties(ignoreUnknown = true)]
    [CheckReturnValue]
    [ParametersAreNonnullByDefault]
    public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
    {
        public sealed partial class Builder : java.lang.Object, IdBuildStage, TypeBuildStage, PositionBuildStage,
            MaxTimeBuildStage, MaxDistanceBuildStage, BuildFinal
        {
            /// <summary>
            /// Every BuildFinal member from here on forwards to the builder's method of the same
            /// name and hands back this same builder. Because the explicit interface implementation
            /// is typed as BuildFinal, a caller who has finished the required steps can chain
            /// optional settings in any order and as often as they like.
            /// </summary>
            BuildFinal BuildFinal.startReductionTimeDefinition(java.util.Optional b)
            {
                // The forwarding call does the real work; this wrapper only fixes the return type
                // so the chain stays in the final stage.
                startReductionTimeDefinition(b);
                return this;
            }

            /// <summary>
            /// A plain definition value and an Optional are both accepted for the pillar
            /// definition; both overloads go through the same-named builder method.
            /// </summary>
            BuildFinal BuildFinal.startReductionTimePillarDefinition(StartReductionTimePillarDefinition b)
            {
                startReductionTimePillarDefinition(b);
                return this;
            }

            /// <summary>
            /// Optional overload: the caller hands over an Optional directly instead of a bare
            /// definition, and it is passed on unchanged.
            /// </summary>
            BuildFinal BuildFinal.startReductionTimePillarDefinition(java.util.Optional b)
            {
                startReductionTimePillarDefinition(b);
                return this;
            }

            /// <summary>
            /// The include definition follows the same pairing of a direct value and an Optional
            /// overload as the pillar definition above.
            /// </summary>
            BuildFinal BuildFinal.startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition b)
            {
                startReductionTimeIncludeDefinition(b);
                return this;
            }

            BuildFinal BuildFinal.startReductionTimeIncludeDefinition(java.util.Optional b)
            {
                startReductionTimeIncludeDefinition(b);
                return this;
            }

            /// <summary>
            /// Flex time is accepted as a java.time.Duration here, or as an Optional through the
            /// next overload.
            /// </summary>
            BuildFinal BuildFinal.flexTime(java.time.Duration b)
            {
                flexTime(b);
                return this;
            }

            BuildFinal BuildFinal.flexTime(java.util.Optional b)
            {
                flexTime(b);
                return this;
            }

            /// <summary>
            /// Post flex time mirrors flex time: one Duration overload and one Optional overload,
            /// each forwarding as is.
            /// </summary>
            BuildFinal BuildFinal.postFlexTime(java.time.Duration b)
            {
                postFlexTime(b);
                return this;
            }

            BuildFinal BuildFinal.postFlexTime(java.util.Optional b)
            {
                postFlexTime(b);
                return this;
            }

            /// <summary>
            /// Takes a primitive bool, so there is no Optional form and no null to handle.
            /// </summary>
            BuildFinal BuildFinal.postFlexTimeOnlyOnOvertime(bool b)
            {
                postFlexTimeOnlyOnOvertime(b);
                return this;
            }

            /// <summary>
            /// The after-hours limit for pillars takes a Duration or, in the next overload, an
            /// Optional.
            /// </summary>
            BuildFinal BuildFinal.maxPillarAfterHoursTime(java.time.Duration b)
            {
                maxPillarAfterHoursTime(b);
                return this;
            }

            BuildFinal BuildFinal.maxPillarAfterHoursTime(java.util.Optional b)
            {
                maxPillarAfterHoursTime(b);
                return this;
            }

            /// <summary>
            /// The first-node limits come in pairs: a time as Duration and a distance as Quantity,
            /// each with an Optional overload.
            /// </summary>
            BuildFinal BuildFinal.maxDriveTimeFirstNode(java.time.Duration b)
            {
                maxDriveTimeFirstNode(b);
                return this;
            }

            BuildFinal BuildFinal.maxDriveTimeFirstNode(java.util.Optional b)
            {
                maxDriveTimeFirstNode(b);
                return this;
            }

            /// <summary>
            /// Distances are javax.measure Quantity values, so the unit travels with the number
            /// rather than being fixed by this builder.
            /// </summary>
            BuildFinal BuildFinal.maxDriveDistanceFirstNode(Quantity b)
            {
                maxDriveDistanceFirstNode(b);
                return this;
            }

            BuildFinal BuildFinal.maxDriveDistanceFirstNode(java.util.Optional b)
            {
                maxDriveDistanceFirstNode(b);
                return this;
            }

            /// <summary>
            /// The last-node limits repeat the first-node pattern: Duration or Optional for time,
            /// Quantity or Optional for distance.
            /// </summary>
            BuildFinal BuildFinal.maxDriveTimeLastNode(java.time.Duration b)
            {
                maxDriveTimeLastNode(b);
                return this;
            }

            BuildFinal BuildFinal.maxDriveTimeLastNode(java.util.Optional b)
            {
                maxDriveTimeLastNode(b);
                return this;
            }

            BuildFinal BuildFinal.maxDriveDistanceLastNode(Quantity b)
            {
                maxDriveDistanceLastNode(b);
                return this;
            }

            BuildFinal BuildFinal.maxDriveDistanceLastNode(java.util.Optional b)
            {
                maxDriveDistanceLastNode(b);
                return this;
            }

            /// <summary>
            /// The cost settings take primitive doubles and have no Optional form, so a cost can be
            /// replaced but not passed as absent through this stage.
            /// </summary>
            BuildFinal BuildFinal.kilometerCost(double b)
            {
                kilometerCost(b);
                return this;
            }

            BuildFinal BuildFinal.hourCost(double b)
            {
                hourCost(b);
                return this;
            }

            BuildFinal BuildFinal.fixCost(double b)
            {
                fixCost(b);
                return this;
            }

            /// <summary>
            /// Pre-work driving time has only a Duration overload at this stage.
            /// </summary>
            BuildFinal BuildFinal.preWorkDrivingTime(java.time.Duration b)
            {
                preWorkDrivingTime(b);
                return this;
            }

            /// <summary>
            /// The two reduction-time flags take bools and are forwarded unchanged.
            /// </summary>
            BuildFinal BuildFinal.isReductionTimeIncludedInTotalWorkingTime(bool b)
            {
                isReductionTimeIncludedInTotalWorkingTime(b);
                return this;
            }

            BuildFinal BuildFinal.isReductionTimeOnlyUsedForDriving(bool b)
            {
                isReductionTimeOnlyUsedForDriving(b);
                return this;
            }

            /// <summary>
            /// Efficiency factors such as this one are plain doubles; no range check happens in
            /// this wrapper.
            /// </summary>
            BuildFinal BuildFinal.skillEfficiencyFactor(double b)
            {
                skillEfficiencyFactor(b);
                return this;
            }

            /// <summary>
            /// The acceptable and strict overtime limits are both Durations; this stage forwards
            /// them without comparing one against the other.
            /// </summary>
            BuildFinal BuildFinal.acceptableOvertime(java.time.Duration b)
            {
                acceptableOvertime(b);
                return this;
            }

            BuildFinal BuildFinal.strictOvertime(java.time.Duration b)
            {
                strictOvertime(b);
                return this;
            }

            /// <summary>
            /// Overdistance limits are Quantities, paired as acceptable and strict like the
            /// overtime limits above.
            /// </summary>
            BuildFinal BuildFinal.acceptableOverdistance(Quantity b)
            {
                acceptableOverdistance(b);
                return this;
            }

            BuildFinal BuildFinal.strictOverdistance(Quantity b)
            {
                strictOverdistance(b);
                return this;
            }

            BuildFinal BuildFinal.averageSpeed(double b)
            {
                averageSpeed(b);
                return this;
            }

            /// <summary>
            /// Qualifications can be supplied as a single Qualification, an array, or any
            /// java.lang.Iterable, and each form is forwarded to the matching builder method.
            /// </summary>
            BuildFinal BuildFinal.addQualifications(Qualification b)
            {
                addQualifications(b);
                return this;
            }

            BuildFinal BuildFinal.addQualifications(Qualification[] b)
            {
                addQualifications(b);
                return this;
            }

            BuildFinal BuildFinal.addAllQualifications(java.lang.Iterable b)
            {
                addAllQualifications(b);
                return this;
            }

            /// <summary>
            /// Constraints are passed as a whole java.util.List in one call.
            /// </summary>
            BuildFinal BuildFinal.constraints(java.util.List b)
            {
                constraints(b);
                return this;
            }

            BuildFinal BuildFinal.connectionTimeEfficiencyFactor(double b)
            {
                connectionTimeEfficiencyFactor(b);
                return this;
            }

            /// <summary>
            /// The CO2 emission factor accepts a double or an Optional.
            /// </summary>
            BuildFinal BuildFinal.co2emissionFactor(double b)
            {
                co2emissionFactor(b);
                return this;
            }

            BuildFinal BuildFinal.co2emissionFactor(java.util.Optional b)
            {
                co2emissionFactor(b);
                return this;
            }

            /// <summary>
            /// The depot is accepted only as an Optional at this stage.
            /// </summary>
            BuildFinal BuildFinal.resourceDepot(java.util.Optional b)
            {
                resourceDepot(b);
                return this;
            }

            BuildFinal BuildFinal.overallVisitDurationEfficiency(double b)
            {
                overallVisitDurationEfficiency(b);
                return this;
            }

            /// <summary>
            /// First required step; it calls SetId instead of a same-named method and returns
            /// TypeBuildStage, so type must come next. Full trace:
            /// id("r1").type(t).position(p).maxTime(d).maxDistance(q) moves through five stage
            /// interfaces and ends at BuildFinal.
            /// </summary>
            TypeBuildStage IdBuildStage.id(string b)
            {
                SetId(b);
                return this;
            }

            /// <summary>
            /// Last required step: after maxDistance the builder is typed as BuildFinal, where the
            /// optional setters and the final build stage are available.
            /// </summary>
            BuildFinal MaxDistanceBuildStage.maxDistance(Quantity b)
            {
                maxDistance(b);
                return this;
            }

            /// <summary>
            /// Fourth step: stores the maximum time through SetMaxTime and moves the caller on to
            /// the maximum distance step.
            /// </summary>
            MaxDistanceBuildStage MaxTimeBuildStage.maxTime(java.time.Duration b)
            {
                SetMaxTime(b);
                return this;
            }

            /// <summary>
            /// Third step: stores the position through SetPosition and exposes only the maximum
            /// time step next.
            /// </summary>
            MaxTimeBuildStage PositionBuildStage.position(Position b)
            {
                SetPosition(b);
                return this;
            }

            /// <summary>
            /// Second step: stores the type through SetType, then exposes only the position step.
            /// </summary>
            PositionBuildStage TypeBuildStage.type(ResourceType b)
            {
                SetType(b);
                return this;
            }
        }

        internal sealed partial class InitShim : java.lang.Object
        {
            /// <summary>
            /// Needs a BuilderAccessTag, so only code that can obtain that tag can create a shim;
            /// the tag is not kept, and construction continues in the private constructor that
            /// resets every stage.
            /// </summary>
            internal InitShim(Resource resource, Resource.BuilderAccessTag tag) : this(resource)
            {
            }

            /// <summary>
            /// First call at stage 0 sets the stage to -1, asks Resource.BaseAcceptableOverdistance
            /// for the owning resource, stores the result and sets the stage to 1; later calls
            /// return the cached Quantity. If the base accessor reads this getter again, the nested
            /// call sees -1 and throws.
            /// </summary>
            internal javax.measure.Quantity acceptableOverdistance()
            {
                // The stage is stored as a byte, so unchecked((byte)-1) writes 255, which the
                // sbyte cast here reads back as -1.
                if ((sbyte)acceptableOverdistanceBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)acceptableOverdistanceBuildStage == 0)
                {
                    acceptableOverdistanceBuildStage = unchecked((byte)-1);
                    // A null from the base accessor makes requireNonNull throw a
                    // NullPointerException whose message is the attribute name. Since the stage
                    // was already set to -1, any failure here leaves it at -1, and later reads
                    // report a cycle rather than retrying.
                    acceptableOverdistanceValue = ((Quantity)java.util.Objects.requireNonNull(
                        Resource.BaseAcceptableOverdistance(owningResource), "acceptableOverdistance"));
                    acceptableOverdistanceBuildStage = 1;
                }

                return acceptableOverdistanceValue;
            }

            /// <summary>
            /// Stores the value without a null check and marks it ready, so a later getter returns
            /// exactly this value and never calls the base accessor.
            /// </summary>
            internal void acceptableOverdistance(Quantity value)
            {
                acceptableOverdistanceValue = value;
                acceptableOverdistanceBuildStage = 1;
            }

            /// <summary>
            /// Uses the same three-state stage pattern for a Duration, with requireNonNull naming
            /// acceptableOvertime on a null result.
            /// </summary>
            internal java.time.Duration acceptableOvertime()
            {
                if ((sbyte)acceptableOvertimeBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)acceptableOvertimeBuildStage == 0)
                {
                    acceptableOvertimeBuildStage = unchecked((byte)-1);
                    acceptableOvertimeValue = ((java.time.Duration)java.util.Objects.requireNonNull(
                        Resource.BaseAcceptableOvertime(owningResource), "acceptableOvertime"));
                    acceptableOvertimeBuildStage = 1;
                }

                return acceptableOvertimeValue;
            }

            /// <summary>
            /// Overrides the overtime value and makes the getter skip
            /// Resource.BaseAcceptableOvertime from now on.
            /// </summary>
            internal void acceptableOvertime(java.time.Duration value)
            {
                acceptableOvertimeValue = value;
                acceptableOvertimeBuildStage = 1;
            }

            /// <summary>
            /// For a primitive double there is no null check; the cached value is only returned
            /// after the stage has reached 1.
            /// </summary>
            internal double averageSpeed()
            {
                if ((sbyte)averageSpeedBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)averageSpeedBuildStage == 0)
                {
                    // Setting -1 before calling the base accessor is what lets a re-entrant read
                    // be detected instead of recursing without end.
                    averageSpeedBuildStage = unchecked((byte)-1);
                    averageSpeedValue = Resource.BaseAverageSpeed(owningResource);
                    averageSpeedBuildStage = 1;
                }

                return averageSpeedValue;
            }

            internal void averageSpeed(double value)
            {
                averageSpeedValue = value;
                averageSpeedBuildStage = 1;
            }

            /// <summary>
            /// Same lazy pattern for the connection time factor, taken from
            /// Resource.BaseConnectionTimeEfficiencyFactor.
            /// </summary>
            internal double connectionTimeEfficiencyFactor()
            {
                if ((sbyte)connectionTimeEfficiencyFactorBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)connectionTimeEfficiencyFactorBuildStage == 0)
                {
                    connectionTimeEfficiencyFactorBuildStage = unchecked((byte)-1);
                    connectionTimeEfficiencyFactorValue = Resource.BaseConnectionTimeEfficiencyFactor(owningResource);
                    connectionTimeEfficiencyFactorBuildStage = 1;
                }

                return connectionTimeEfficiencyFactorValue;
            }

            internal void connectionTimeEfficiencyFactor(double value)
            {
                connectionTimeEfficiencyFactorValue = value;
                connectionTimeEfficiencyFactorBuildStage = 1;
            }

            /// <summary>
            /// The constraints list is fetched once from Resource.BaseConstraints, must not be
            /// null, and the same list reference is returned on every later call.
            /// </summary>
            internal java.util.List constraints()
            {
                if ((sbyte)constraintsBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)constraintsBuildStage == 0)
                {
                    constraintsBuildStage = unchecked((byte)-1);
                    constraintsValue = ((java.util.List)java.util.Objects.requireNonNull(
                        Resource.BaseConstraints(owningResource), "constraints"));
                    constraintsBuildStage = 1;
                }

                return constraintsValue;
            }

            /// <summary>
            /// Replaces the list reference and marks it ready; no null check is made on this path.
            /// </summary>
            internal void constraints(java.util.List value)
            {
                constraintsValue = value;
                constraintsBuildStage = 1;
            }

            /// <summary>
            /// Fixed cost, like the other costs, is a double computed once from its base accessor
            /// and then cached.
            /// </summary>
            internal double fixCost()
            {
                if ((sbyte)fixCostBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)fixCostBuildStage == 0)
                {
                    fixCostBuildStage = unchecked((byte)-1);
                    fixCostValue = Resource.BaseFixCost(owningResource);
                    fixCostBuildStage = 1;
                }

                return fixCostValue;
            }

            internal void fixCost(double value)
            {
                fixCostValue = value;
                fixCostBuildStage = 1;
            }

            /// <summary>
            /// Hour cost follows the same stage transitions 0 to -1 to 1 as fixed cost.
            /// </summary>
            internal double hourCost()
            {
                if ((sbyte)hourCostBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)hourCostBuildStage == 0)
                {
                    hourCostBuildStage = unchecked((byte)-1);
                    hourCostValue = Resource.BaseHourCost(owningResource);
                    hourCostBuildStage = 1;
                }

                return hourCostValue;
            }

            internal void hourCost(double value)
            {
                hourCostValue = value;
                hourCostBuildStage = 1;
            }

            /// <summary>
            /// The cached value lives in reductionTimeIncludedValue, whose name differs from the
            /// stage field; keep the two paired when editing.
            /// </summary>
            internal bool isReductionTimeIncludedInTotalWorkingTime()
            {
                if ((sbyte)isReductionTimeIncludedInTotalWorkingTimeBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)isReductionTimeIncludedInTotalWorkingTimeBuildStage == 0)
                {
                    isReductionTimeIncludedInTotalWorkingTimeBuildStage = unchecked((byte)-1);
                    reductionTimeIncludedValue = Resource.BaseIsReductionTimeIncludedInTotalWorkingTime(owningResource);
                    isReductionTimeIncludedInTotalWorkingTimeBuildStage = 1;
                }

                return reductionTimeIncludedValue;
            }

            /// <summary>
            /// Stores the flag as given and marks it ready.
            /// </summary>
            internal void isReductionTimeIncludedInTotalWorkingTime(bool value)
            {
                bool b = value;
                reductionTimeIncludedValue = b != false;
                isReductionTimeIncludedInTotalWorkingTimeBuildStage = 1;
            }

            /// <summary>
            /// Backed by reductionTimeOnlyForDrivingValue, again a value field named differently
            /// from its stage field.
            /// </summary>
            internal bool isReductionTimeOnlyUsedForDriving()
            {
                if ((sbyte)isReductionTimeOnlyUsedForDrivingBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)isReductionTimeOnlyUsedForDrivingBuildStage == 0)
                {
                    isReductionTimeOnlyUsedForDrivingBuildStage = unchecked((byte)-1);
                    reductionTimeOnlyForDrivingValue = Resource.BaseIsReductionTimeOnlyUsedForDriving(owningResource);
                    isReductionTimeOnlyUsedForDrivingBuildStage = 1;
                }

                return reductionTimeOnlyForDrivingValue;
            }

            internal void isReductionTimeOnlyUsedForDriving(bool value)
            {
                bool b = value;
                reductionTimeOnlyForDrivingValue = b != false;
                isReductionTimeOnlyUsedForDrivingBuildStage = 1;
            }

            /// <summary>
            /// Kilometer cost is cached after the first read; a setter call before that read means
            /// Resource.BaseKilometerCost is never called.
            /// </summary>
            internal double kilometerCost()
            {
                if ((sbyte)kilometerCostBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)kilometerCostBuildStage == 0)
                {
                    kilometerCostBuildStage = unchecked((byte)-1);
                    kilometerCostValue = Resource.BaseKilometerCost(owningResource);
                    kilometerCostBuildStage = 1;
                }

                return kilometerCostValue;
            }

            internal void kilometerCost(double value)
            {
                kilometerCostValue = value;
                kilometerCostBuildStage = 1;
            }

            /// <summary>
            /// requireNonNull checks only the Optional object itself, so an empty Optional passes
            /// and is cached like any other value.
            /// </summary>
            internal java.util.Optional locationId()
            {
                if ((sbyte)locationIdBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)locationIdBuildStage == 0)
                {
                    locationIdBuildStage = unchecked((byte)-1);
                    locationIdValue = ((java.util.Optional)java.util.Objects.requireNonNull(
                        Resource.BaseLocationId(owningResource), "locationId"));
                    locationIdBuildStage = 1;
                }

                return locationIdValue;
            }

            /// <summary>
            /// Sets the Optional directly; passing an empty Optional still marks the stage ready.
            /// </summary>
            internal void locationId(java.util.Optional value)
            {
                locationIdValue = value;
                locationIdBuildStage = 1;
            }

            /// <summary>
            /// Visit duration efficiency is read once from
            /// Resource.BaseOverallVisitDurationEfficiency and cached as a double.
            /// </summary>
            internal double overallVisitDurationEfficiency()
            {
                if ((sbyte)overallVisitDurationEfficiencyBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)overallVisitDurationEfficiencyBuildStage == 0)
                {
                    overallVisitDurationEfficiencyBuildStage = unchecked((byte)-1);
                    overallVisitDurationEfficiencyValue = Resource.BaseOverallVisitDurationEfficiency(owningResource);
                    overallVisitDurationEfficiencyBuildStage = 1;
                }

                return overallVisitDurationEfficiencyValue;
            }

            internal void overallVisitDurationEfficiency(double value)
            {
                overallVisitDurationEfficiencyValue = value;
                overallVisitDurationEfficiencyBuildStage = 1;
            }

            /// <summary>
            /// Boolean attribute using the same guard: re-entry at -1 throws, stage 0 computes,
            /// stage 1 returns the cache.
            /// </summary>
            internal bool postFlexTimeOnlyOnOvertime()
            {
                if ((sbyte)postFlexTimeOnlyOnOvertimeBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)postFlexTimeOnlyOnOvertimeBuildStage == 0)
                {
                    postFlexTimeOnlyOnOvertimeBuildStage = unchecked((byte)-1);
                    postFlexTimeOnlyOnOvertimeValue = Resource.BasePostFlexTimeOnlyOnOvertime(owningResource);
                    postFlexTimeOnlyOnOvertimeBuildStage = 1;
                }

                return postFlexTimeOnlyOnOvertimeValue;
            }

            internal void postFlexTimeOnlyOnOvertime(bool value)
            {
                bool b = value;
                postFlexTimeOnlyOnOvertimeValue = b != false;
                postFlexTimeOnlyOnOvertimeBuildStage = 1;
            }

            /// <summary>
            /// Pre-work driving time must be non-null when computed; requireNonNull reports
            /// preWorkDrivingTime otherwise.
            /// </summary>
            internal java.time.Duration preWorkDrivingTime()
            {
                if ((sbyte)preWorkDrivingTimeBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)preWorkDrivingTimeBuildStage == 0)
                {
                    preWorkDrivingTimeBuildStage = unchecked((byte)-1);
                    preWorkDrivingTimeValue = ((java.time.Duration)java.util.Objects.requireNonNull(
                        Resource.BasePreWorkDrivingTime(owningResource), "preWorkDrivingTime"));
                    preWorkDrivingTimeBuildStage = 1;
                }

                return preWorkDrivingTimeValue;
            }

            internal void preWorkDrivingTime(java.time.Duration value)
            {
                preWorkDrivingTimeValue = value;
                preWorkDrivingTimeBuildStage = 1;
            }

            /// <summary>
            /// The depot is held as an Optional; only a null Optional reference is rejected, not an
            /// empty one.
            /// </summary>
            internal java.util.Optional resourceDepot()
            {
                if ((sbyte)resourceDepotBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)resourceDepotBuildStage == 0)
                {
                    resourceDepotBuildStage = unchecked((byte)-1);
                    resourceDepotValue = ((java.util.Optional)java.util.Objects.requireNonNull(
                        Resource.BaseResourceDepot(owningResource), "resourceDepot"));
                    resourceDepotBuildStage = 1;
                }

                return resourceDepotValue;
            }

            internal void resourceDepot(java.util.Optional value)
            {
                resourceDepotValue = value;
                resourceDepotBuildStage = 1;
            }

            /// <summary>
            /// Skill efficiency is read once from Resource.BaseSkillEfficiencyFactor and cached
            /// like the other factors.
            /// </summary>
            internal double skillEfficiencyFactor()
            {
                if ((sbyte)skillEfficiencyFactorBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)skillEfficiencyFactorBuildStage == 0)
                {
                    skillEfficiencyFactorBuildStage = unchecked((byte)-1);
                    skillEfficiencyFactorValue = Resource.BaseSkillEfficiencyFactor(owningResource);
                    skillEfficiencyFactorBuildStage = 1;
                }

                return skillEfficiencyFactorValue;
            }

            internal void skillEfficiencyFactor(double value)
            {
                skillEfficiencyFactorValue = value;
                skillEfficiencyFactorBuildStage = 1;
            }

            /// <summary>
            /// Strict overdistance is computed and cached in the same way as acceptable
            /// overdistance, with its own stage field.
            /// </summary>
            internal javax.measure.Quantity strictOverdistance()
            {
                if ((sbyte)strictOverdistanceBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)strictOverdistanceBuildStage == 0)
                {
                    strictOverdistanceBuildStage = unchecked((byte)-1);
                    strictOverdistanceValue = ((Quantity)java.util.Objects.requireNonNull(
                        Resource.BaseStrictOverdistance(owningResource), "strictOverdistance"));
                    strictOverdistanceBuildStage = 1;
                }

                return strictOverdistanceValue;
            }

            internal void strictOverdistance(Quantity value)
            {
                strictOverdistanceValue = value;
                strictOverdistanceBuildStage = 1;
            }

            /// <summary>
            /// Strict overtime uses its own stage and value fields, so reading it never touches the
            /// acceptable overtime cache.
            /// </summary>
            internal java.time.Duration strictOvertime()
            {
                if ((sbyte)strictOvertimeBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)strictOvertimeBuildStage == 0)
                {
                    strictOvertimeBuildStage = unchecked((byte)-1);
                    strictOvertimeValue = ((java.time.Duration)java.util.Objects.requireNonNull(
                        Resource.BaseStrictOvertime(owningResource), "strictOvertime"));
                    strictOvertimeBuildStage = 1;
                }

                return strictOvertimeValue;
            }

            internal void strictOvertime(java.time.Duration value)
            {
                strictOvertimeValue = value;
                strictOvertimeBuildStage = 1;
            }

            /// <summary>
            /// Unlike the other attributes here it has no setter next to it; its value comes from
            /// Resource.BaseWorkingHoursMap on first read and is cached as an ImmutableMap.
            /// </summary>
            internal ImmutableMap workingHoursMap()
            {
                if ((sbyte)workingHoursMapBuildStage == -1)
                {
                    string msg = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(msg);
                }

                if ((sbyte)workingHoursMapBuildStage == 0)
                {
                    workingHoursMapBuildStage = unchecked((byte)-1);
                    workingHoursMapValue = ((ImmutableMap)java.util.Objects.requireNonNull(
                        Resource.BaseWorkingHoursMap(owningResource), "workingHoursMap"));
                    workingHoursMapBuildStage = 1;
                }

                return workingHoursMapValue;
            }

            /// <summary>
            /// Records the owning resource and puts each of the 19 attribute stages at 0, so every
            /// getter computes on its first read; a new attribute needs its reset added here
            /// alongside its getter.
            /// </summary>
            private InitShim(Resource resource)
            {
                // Every Base accessor call in the getters receives this resource as its argument.
                owningResource = resource;
                locationIdBuildStage = 0;
                postFlexTimeOnlyOnOvertimeBuildStage = 0;
                kilometerCostBuildStage = 0;
                hourCostBuildStage = 0;
                fixCostBuildStage = 0;
                preWorkDrivingTimeBuildStage = 0;
                isReductionTimeIncludedInTotalWorkingTimeBuildStage = 0;
                isReductionTimeOnlyUsedForDrivingBuildStage = 0;
                skillEfficiencyFactorBuildStage = 0;
                acceptableOvertimeBuildStage = 0;
                strictOvertimeBuildStage = 0;
                acceptableOverdistanceBuildStage = 0;
                strictOverdistanceBuildStage = 0;
                averageSpeedBuildStage = 0;
                constraintsBuildStage = 0;
                connectionTimeEfficiencyFactorBuildStage = 0;
                workingHoursMapBuildStage = 0;
                resourceDepotBuildStage = 0;
                overallVisitDurationEfficiencyBuildStage = 0;
            }
        }
    }
}
