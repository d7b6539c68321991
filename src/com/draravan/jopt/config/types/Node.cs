using com.draravan.jopt.member.unit.pnd.depot.node;
using IKVM.Attributes;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
    [SourceFile("Node.java")]
    [CheckReturnValue]
    [ParametersAreNonnullByDefault]
    [com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
    public sealed partial class Node : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
    {
        [SourceFile("Node.java")]
        [Implements(new string[] { "com.draravan.jopt.config.types.Node$BuildFinal", "com.draravan.jopt.config.types.Node$IdBuildStage", "com.draravan.jopt.config.types.Node$TypeBuildStage", "com.draravan.jopt.config.types.Node$VisitDurationBuildStage" })]
        public sealed partial class Builder : java.lang.Object
        {
            // Like every single-valued setter here, a second call throws IllegalStateException,
            // and a null nc throws NullPointerException whose message is the attribute name. The
            // attached JsonInclude CUSTOM filter class is what Jackson consults to decide whether
            // the value is left out when written.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("nodeColor")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultNodeColorFilter))]
            public Node.Builder nodeColor(NodeColor nc)
            {
                // The guard runs before anything is stored, so a rejected second call leaves the
                // first value and optBits exactly as they were.
                checkNotIsSet(nodeColorIsSet(), "nodeColor");
                // requireNonNull returns its argument, so the null check and the assignment happen
                // in one step; on null, gfc is not touched and the bit below is not set.
                gfc = (NodeColor)global::java.util.Objects.requireNonNull((global::java.lang.Object)nc, "nodeColor");
                // Sets bit 17, so nodeColorIsSet and hasNodeColor report true from here on and any
                // further nodeColor or StageNodeColor call is refused.
                optBits |= OPT_BIT_NODE_COLOR;
                return this;
            }

            // Keeps the Optional wrapper itself in gfe rather than unwrapping it. An empty
            // Optional is therefore stored as empty and still counts as set; only a null wrapper
            // is refused.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("nodeDepot")]
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder nodeDepot(java.util.Optional o)
            {
                checkNotIsSet(nodeDepotIsSet(), "nodeDepot");
                gfe = (java.util.Optional)global::java.util.Objects.requireNonNull((global::java.lang.Object)o, "nodeDepot");
                optBits |= OPT_BIT_NODE_DEPOT;
                return this;
            }

            // Unwraps the Optional into gek. An empty Optional stores null, yet bit 1 is still
            // marked, so a later call to either offeredNode overload throws even though no node
            // was recorded.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("offeredNode")]
            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/OfferedNode;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder offeredNode(java.util.Optional o)
            {
                checkNotIsSet(offeredNodeIsSet(), "offeredNode");
                // orElse(null) turns an empty Optional into a null gek. The wrapper o itself gets
                // no null check and must not be null for this call to succeed.
                gek = (OfferedNode)o.orElse((OfferedNode)null);
                // Bit 1 is shared with offeredNode(OfferedNode), so whichever overload runs first
                // blocks the other.
                optBits |= 1L << 1;
                return this;
            }

            // Plain int with no range or null check. gep stays 0 until this runs, so only
            // hasPriority, not the value, tells an explicit 0 from a priority that was never
            // given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("priority")]
            public Node.Builder priority(int i)
            {
                checkNotIsSet(priorityIsSet(), "priority");
                gep = i;
                optBits |= OPT_BIT_PRIORITY;
                return this;
            }

            // Same pattern as priority, writing geq and bit 6. The three priority attributes have
            // separate bits, so setting one never blocks the others.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("priorityFirst")]
            public Node.Builder priorityFirst(int i)
            {
                checkNotIsSet(priorityFirstIsSet(), "priorityFirst");
                geq = i;
                optBits |= OPT_BIT_PRIORITY_FIRST;
                return this;
            }

            // Writes ger and bit 7. Unset, ger reads 0, so getPriorityLast must be paired with
            // hasPriorityLast.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("priorityLast")]
            public Node.Builder priorityLast(int i)
            {
                checkNotIsSet(priorityLastIsSet(), "priorityLast");
                ger = i;
                optBits |= OPT_BIT_PRIORITY_LAST;
                return this;
            }

            // Like nodeDepot, it stores the Optional wrapper in gfi, so an empty Optional is kept
            // as a set, empty value. JsonFormat with shape STRING asks Jackson to handle the
            // duration as a string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("returnStartDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder returnStartDuration(java.util.Optional o)
            {
                checkNotIsSet(returnStartDurationIsSet(), "returnStartDuration");
                gfi = (java.util.Optional)global::java.util.Objects.requireNonNull((global::java.lang.Object)o, "returnStartDuration");
                optBits |= OPT_BIT_RETURN_START_DURATION;
                return this;
            }

            // gff stays false until this runs, so hasRouteDependentVisitDuration is the only way
            // to tell an explicit false from an attribute that was never given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("routeDependentVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter))]
            public Node.Builder routeDependentVisitDuration(bool b)
            {
                checkNotIsSet(routeDependentVisitDurationIsSet(), "routeDependentVisitDuration");
                gff = b;
                optBits |= OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION;
                return this;
            }

            // Required attribute: instead of setting an optBits bit, it clears bit 1 of initBits,
            // which the constructor sets to 1.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("type")]
            public Node.Builder type(NodeType nt)
            {
                checkNotIsSet(typeIsSet(), "type");
                gei = (NodeType)global::java.util.Objects.requireNonNull((global::java.lang.Object)nt, "type");
                // Clearing rather than setting lets checkRequiredAttributes test all three
                // required attributes at once with a single initBits != 0 comparison.
                initBits &= ~(1L << 1);
                return this;
            }

            // Required attribute tracked by bit 2 of initBits. A null d throws before the bit
            // changes, so after a failed call visitDuration still counts as missing for build.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("visitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public Node.Builder visitDuration(java.time.Duration d)
            {
                checkNotIsSet(visitDurationIsSet(), "visitDuration");
                gej = (java.time.Duration)global::java.util.Objects.requireNonNull((global::java.lang.Object)d, "visitDuration");
                // Worked example: with id and type already given, initBits is 4 (binary 100) and
                // becomes 0 here, so build's check passes.
                initBits &= ~(1L << 2);
                return this;
            }

            // Required attribute tracked by bit 0 of initBits. A null str is refused, and a second
            // id call throws even if it passes the same string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("id")]
            public Node.Builder id(string str)
            {
                checkNotIsSet(idIsSet(), "id");
                idValue = (string)global::java.util.Objects.requireNonNull(str, "id");
                initBits &= ~(1L << 0);
                return this;
            }

            // Stores the Optional wrapper in locationIdValue and marks bit 0 of optBits. That bit
            // is written as a plain shift here and in locationIdIsSet, and must not collide with
            // any named constant.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("locationId")]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder locationId(java.util.Optional o)
            {
                checkNotIsSet(locationIdIsSet(), "locationId");
                locationIdValue = (java.util.Optional)global::java.util.Objects.requireNonNull((global::java.lang.Object)o, "locationId");
                optBits |= 1L << 0;
                return this;
            }

            // Counterpart of loadDimension(LoadDimension). It unwraps into gel, storing null for
            // an empty Optional while still marking bit 2, so neither overload can be called
            // afterwards.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("loadDimension")]
            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/LoadDimension;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder loadDimension(java.util.Optional o)
            {
                checkNotIsSet(loadDimensionIsSet(), "loadDimension");
                gel = (LoadDimension)o.orElse((LoadDimension)null);
                optBits |= 1L << 2;
                return this;
            }

            // Unwraps into the boxed Long gem. An empty Optional leaves gem null but marks bit 3,
            // the same bit lockdownTime(long) uses.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("lockdownTime")]
            [Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder lockdownTime(java.util.Optional o)
            {
                checkNotIsSet(lockdownTimeIsSet(), "lockdownTime");
                gem = (global::java.lang.Long)o.orElse((global::java.lang.Long)null);
                optBits |= 1L << 3;
                return this;
            }

            // Takes a boxed Double and refuses null, so whenever hasFixCost is true, fixCostValue
            // is a non-null number.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("fixCost")]
            public Node.Builder fixCost(global::java.lang.Double d)
            {
                checkNotIsSet(fixCostIsSet(), "fixCost");
                fixCostValue = (global::java.lang.Double)global::java.util.Objects.requireNonNull((global::java.lang.Object)d, "fixCost");
                optBits |= OPT_BIT_FIX_COST;
                return this;
            }

            // The boolean flags from here to isOptimizable share one pattern: each stores into its
            // own field and marks its own optBits bit, and its field reads false while that bit is
            // clear.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isStayNode")]
            public Node.Builder isStayNode(bool b)
            {
                checkNotIsSet(isStayNodeIsSet(), "isStayNode");
                isStayNodeValue = b;
                optBits |= OPT_BIT_IS_STAY_NODE;
                return this;
            }

            // The builder applies no default of its own: isWorkNodeValue reads false until this
            // runs, so getIsWorkNode is only meaningful where hasIsWorkNode is true.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isWorkNode")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public Node.Builder isWorkNode(bool b)
            {
                checkNotIsSet(isWorkNodeIsSet(), "isWorkNode");
                isWorkNodeValue = b;
                optBits |= OPT_BIT_IS_WORK_NODE;
                return this;
            }

            // Marks bit 10. A second call throws even when it passes the same value as the first.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isUnassigned")]
            public Node.Builder isUnassigned(bool b)
            {
                checkNotIsSet(isUnassignedIsSet(), "isUnassigned");
                isUnassignedValue = b;
                optBits |= OPT_BIT_IS_UNASSIGNED;
                return this;
            }

            // Separate from isWaitOnEarlyArrivalFirstNode, with bits 11 and 12 respectively, so
            // setting one never blocks the other.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isWaitOnEarlyArrival")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public Node.Builder isWaitOnEarlyArrival(bool b)
            {
                checkNotIsSet(isWaitOnEarlyArrivalIsSet(), "isWaitOnEarlyArrival");
                isWaitOnEarlyArrivalValue = b;
                optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL;
                return this;
            }

            // Setting false explicitly still marks bit 12, so hasIsWaitOnEarlyArrivalFirstNode
            // then returns true with a false value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isWaitOnEarlyArrivalFirstNode")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter))]
            public Node.Builder isWaitOnEarlyArrivalFirstNode(bool b)
            {
                checkNotIsSet(isWaitOnEarlyArrivalFirstNodeIsSet(), "isWaitOnEarlyArrivalFirstNode");
                isWaitOnEarlyArrivalFirstNodeValue = b;
                optBits |= OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE;
                return this;
            }

            // Marks bit 13. Its include filter only affects how Jackson writes the value; the
            // stored flag is exactly b.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isOpeningHoursIncludesDuration")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public Node.Builder isOpeningHoursIncludesDuration(bool b)
            {
                checkNotIsSet(isOpeningHoursIncludesDurationIsSet(), "isOpeningHoursIncludesDuration");
                isOpeningHoursIncludesDurationValue = b;
                optBits |= OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION;
                return this;
            }

            // Marks bit 14. It has no include filter, unlike most neighbouring flags.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isOptional")]
            public Node.Builder isOptional(bool b)
            {
                checkNotIsSet(isOptionalIsSet(), "isOptional");
                isOptionalValue = b;
                optBits |= OPT_BIT_IS_OPTIONAL;
                return this;
            }

            // Marks bit 15. Like the other flags, it reads false until set.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isCausingIdleTimeCost")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public Node.Builder isCausingIdleTimeCost(bool b)
            {
                checkNotIsSet(isCausingIdleTimeCostIsSet(), "isCausingIdleTimeCost");
                isCausingIdleTimeCostValue = b;
                optBits |= OPT_BIT_IS_CAUSING_IDLE_TIME_COST;
                return this;
            }

            // Marks bit 16, the last of the boolean flags.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("isOptimizable")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public Node.Builder isOptimizable(bool b)
            {
                checkNotIsSet(isOptimizableIsSet(), "isOptimizable");
                isOptimizableValue = b;
                optBits |= OPT_BIT_IS_OPTIMIZABLE;
                return this;
            }

            // Stores any int as given, including zero and negatives; no range check happens in the
            // builder. Marks bit 18.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("minAutoFilterProtectedExecutions")]
            public Node.Builder minAutoFilterProtectedExecutions(int i)
            {
                checkNotIsSet(minAutoFilterProtectedExecutionsIsSet(), "minAutoFilterProtectedExecutions");
                minAutoFilterProtectedExecutionsValue = i;
                optBits |= OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS;
                return this;
            }

            // Refuses null and marks bit 21. The builder does not compare this duration with
            // visitDuration, so any value is accepted here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("minVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDuration2SecondsFilter))]
            public Node.Builder minVisitDuration(java.time.Duration d)
            {
                checkNotIsSet(minVisitDurationIsSet(), "minVisitDuration");
                minVisitDurationValue = (java.time.Duration)global::java.util.Objects.requireNonNull((global::java.lang.Object)d, "minVisitDuration");
                optBits |= OPT_BIT_MIN_VISIT_DURATION;
                return this;
            }

            // Refuses null and marks bit 22. It has its own field and bit, independent of
            // visitDuration and minVisitDuration.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty("jointVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationZeroFilter))]
            public Node.Builder jointVisitDuration(java.time.Duration d)
            {
                checkNotIsSet(jointVisitDurationIsSet(), "jointVisitDuration");
                jointVisitDurationValue = (java.time.Duration)global::java.util.Objects.requireNonNull((global::java.lang.Object)d, "jointVisitDuration");
                optBits |= OPT_BIT_JOINT_VISIT_DURATION;
                return this;
            }

            // Private, so instances come only through the tagged constructor further down. It
            // leaves optBits at 0 and gives each list attribute an empty Guava builder, so the add
            // methods never meet a null field.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                // 1 | 2 | 4 = 7: one pending bit each for id, type and visitDuration, each cleared
                // by its setter.
                initBits = (1L << 0) | (1L << 1) | (1L << 2);

                openingHours = com.google.common.collect.ImmutableList.builder();

                constraints = com.google.common.collect.ImmutableList.builder();

                load = com.google.common.collect.ImmutableList.builder();

                qualifications = com.google.common.collect.ImmutableList.builder();
            }

            // List attributes have no once-only guard: each call appends, and duplicates are kept
            // in order. Guava's ImmutableList.Builder rejects a null element with
            // NullPointerException.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addConstraints(Constraint c)
            {
                constraints.add((global::java.lang.Object)c);
                return this;
            }

            // Appends every array element in array order after any earlier entries. Guava refuses
            // the whole call if the array or any element is null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addConstraints(params Constraint[] carr)
            {
                constraints.add((object[])carr);
                return this;
            }

            // Boxes the primitive with Double.valueOf, so the load list holds java.lang.Double
            // objects like every other path into it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addLoad(double d)
            {
                load.add((global::java.lang.Object)global::java.lang.Double.valueOf(d));
                return this;
            }

            // Uses ghl to box each value, because the Guava builder takes objects. For example,
            // addLoad(1.5, 2.0) appends Double 1.5 and then Double 2.0 after any earlier load
            // entries.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addLoad(params double[] darr)
            {
                load.addAll(ghl(darr));
                return this;
            }

            // Appends one OpeningHours. Repeated calls keep every entry; nothing here merges or
            // sorts them.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addOpeningHours(OpeningHours oh)
            {
                openingHours.add((global::java.lang.Object)oh);
                return this;
            }

            // Array form of addOpeningHours; an empty array adds nothing.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addOpeningHours(params OpeningHours[] oharr)
            {
                openingHours.add((object[])oharr);
                return this;
            }

            // Appends one Qualification, keeping duplicates.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addQualifications(Qualification q)
            {
                qualifications.add((global::java.lang.Object)q);
                return this;
            }

            // Array form of addQualifications, appended in array order.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder addQualifications(params Qualification[] qarr)
            {
                qualifications.add((object[])qarr);
                return this;
            }

            // Appends everything the iterable yields and never removes entries. StageOpeningHours
            // resets the list before calling it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/OpeningHours;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder addAllOpeningHours(java.lang.Iterable i)
            {
                openingHours.addAll(i);
                return this;
            }

            // Appends all constraints in iteration order; StageConstraints reuses it after a
            // reset.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder addAllConstraints(java.lang.Iterable i)
            {
                constraints.addAll(i);
                return this;
            }

            // The iterable must already yield Double objects, since nothing is boxed on this path.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder addAllLoad(java.lang.Iterable i)
            {
                load.addAll(i);
                return this;
            }

            // Appends all qualifications; StageQualifications reuses it after a reset.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/config/types/Node$Builder;")]
            public Node.Builder addAllQualifications(java.lang.Iterable i)
            {
                qualifications.addAll(i);
                return this;
            }

            // Shared guard for every single-valued setter; a is the attribute's IsSet result taken
            // before storing. For example, id("a") followed by id("b") throws with a message
            // ending in "id", and idValue keeps "a".
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool a, string b)
            {
                if (a)
                {
                    string str = "Builder of Node is strict, attribute is already set: " + b;
                    throw new global::java.lang.IllegalStateException(str);
                }
            }

            // Called only from build. A nonzero initBits means at least one of bits 0 to 2 is
            // still pending, and the exception text names which.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                if (initBits != 0L)
                {
                    string str = formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(str);
                }
            }

            // Optional attributes test for a set bit. This is the inverse of the required checks,
            // which test for a cleared initBits bit.
            private bool fixCostIsSet()
            {
                return (optBits & OPT_BIT_FIX_COST) != 0L;
            }

            // Collects missing names in the fixed order id, type, visitDuration, and relies on
            // ArrayList's toString for the brackets. For example, with only id given, the text
            // ends in "[type, visitDuration]".
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                java.util.ArrayList l = new global::java.util.ArrayList();
                if (!idIsSet())
                {
                    l.add("id");
                }

                if (!typeIsSet())
                {
                    l.add("type");
                }

                if (!visitDurationIsSet())
                {
                    l.add("visitDuration");
                }

                return new global::java.lang.StringBuilder("Cannot build Node, some of required attributes are not set ").append(l).toString();
            }

            // Required bits count down, so a cleared bit means set. Right after construction this
            // returns false.
            private bool idIsSet()
            {
                return (initBits & (1L << 0)) == 0L;
            }

            // Reads bit 15; used both by the setter's guard and by hasIsCausingIdleTimeCost.
            private bool isCausingIdleTimeCostIsSet()
            {
                return (optBits & OPT_BIT_IS_CAUSING_IDLE_TIME_COST) != 0L;
            }

            private bool isOpeningHoursIncludesDurationIsSet()
            {
                return (optBits & OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION) != 0L;
            }

            private bool isOptimizableIsSet()
            {
                return (optBits & OPT_BIT_IS_OPTIMIZABLE) != 0L;
            }

            private bool isOptionalIsSet()
            {
                return (optBits & OPT_BIT_IS_OPTIONAL) != 0L;
            }

            private bool isStayNodeIsSet()
            {
                return (optBits & OPT_BIT_IS_STAY_NODE) != 0L;
            }

            private bool isUnassignedIsSet()
            {
                return (optBits & OPT_BIT_IS_UNASSIGNED) != 0L;
            }

            private bool isWaitOnEarlyArrivalFirstNodeIsSet()
            {
                return (optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE) != 0L;
            }

            private bool isWaitOnEarlyArrivalIsSet()
            {
                return (optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL) != 0L;
            }

            private bool isWorkNodeIsSet()
            {
                return (optBits & OPT_BIT_IS_WORK_NODE) != 0L;
            }

            // Reads bit 22 for jointVisitDuration and StageJointVisitDuration alike, since the
            // stage method delegates to the setter.
            private bool jointVisitDurationIsSet()
            {
                return (optBits & OPT_BIT_JOINT_VISIT_DURATION) != 0L;
            }

            // Non-Optional overload that refuses null, so through this path gel is never null once
            // bit 2 is set.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder loadDimension(LoadDimension ld)
            {
                checkNotIsSet(loadDimensionIsSet(), "loadDimension");
                gel = (LoadDimension)global::java.util.Objects.requireNonNull((global::java.lang.Object)ld, "loadDimension");
                optBits |= 1L << 2;
                return this;
            }

            // Both loadDimension overloads read this same bit, which is what makes them mutually
            // exclusive.
            private bool loadDimensionIsSet()
            {
                return (optBits & (1L << 2)) != 0L;
            }

            // Bit 0 is also what hasLocationId reports to the Node side.
            private bool locationIdIsSet()
            {
                return (optBits & (1L << 0)) != 0L;
            }

            // Boxes with Long.valueOf into gem and shares bit 3 with the Optional overload, so
            // only one lockdownTime call of either kind succeeds.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder lockdownTime(long l)
            {
                checkNotIsSet(lockdownTimeIsSet(), "lockdownTime");
                gem = global::java.lang.Long.valueOf(l);
                optBits |= 1L << 3;
                return this;
            }

            private bool lockdownTimeIsSet()
            {
                return (optBits & (1L << 3)) != 0L;
            }

            private bool minAutoFilterProtectedExecutionsIsSet()
            {
                return (optBits & OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS) != 0L;
            }

            private bool minVisitDurationIsSet()
            {
                return (optBits & OPT_BIT_MIN_VISIT_DURATION) != 0L;
            }

            private bool nodeColorIsSet()
            {
                return (optBits & OPT_BIT_NODE_COLOR) != 0L;
            }

            private bool nodeDepotIsSet()
            {
                return (optBits & OPT_BIT_NODE_DEPOT) != 0L;
            }

            // Non-Optional overload that refuses null; it shares bit 1 with offeredNode(Optional).
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node.Builder offeredNode(OfferedNode on)
            {
                checkNotIsSet(offeredNodeIsSet(), "offeredNode");
                gek = (OfferedNode)global::java.util.Objects.requireNonNull((global::java.lang.Object)on, "offeredNode");
                optBits |= 1L << 1;
                return this;
            }

            // Shared by both offeredNode overloads. There is no has accessor for it, so a null
            // from getOfferedNode cannot be told apart from an empty Optional.
            private bool offeredNodeIsSet()
            {
                return (optBits & (1L << 1)) != 0L;
            }

            private bool priorityFirstIsSet()
            {
                return (optBits & OPT_BIT_PRIORITY_FIRST) != 0L;
            }

            private bool priorityIsSet()
            {
                return (optBits & OPT_BIT_PRIORITY) != 0L;
            }

            private bool priorityLastIsSet()
            {
                return (optBits & OPT_BIT_PRIORITY_LAST) != 0L;
            }

            private bool returnStartDurationIsSet()
            {
                return (optBits & OPT_BIT_RETURN_START_DURATION) != 0L;
            }

            private bool routeDependentVisitDurationIsSet()
            {
                return (optBits & OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION) != 0L;
            }

            // Reads bit 1 of initBits with the same cleared-means-set rule as idIsSet.
            private bool typeIsSet()
            {
                return (initBits & (1L << 1)) == 0L;
            }

            // Reads bit 2 of initBits, the last required attribute checked in
            // formatRequiredAttributesMessage.
            private bool visitDurationIsSet()
            {
                return (initBits & (1L << 2)) == 0L;
            }

            // Stage methods reuse the plain setters and only narrow the return type. StageId
            // returns TypeBuildStage, StageType returns VisitDurationBuildStage, and
            // StageVisitDuration returns BuildFinal, so a chain typed by these returns moves from
            // id to type to visitDuration.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("id")]
            public Node.TypeBuildStage StageId(string str)
            {
                // id returns this builder, so every stage is the same object, sharing its fields
                // and both bitmasks.
                return id(str);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("type")]
            public Node.VisitDurationBuildStage StageType(NodeType nt)
            {
                // Goes through type, so its once-only guard and null check apply unchanged.
                return type(nt);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("visitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public Node.BuildFinal StageVisitDuration(java.time.Duration d)
            {
                // After this, all three required bits may be clear, which is the point at which
                // build stops throwing.
                return visitDuration(d);
            }

            // Returns BuildFinal: optional attributes do not move to a new stage, they hand back
            // the same builder under the final-stage type.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("returnStartDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public Node.BuildFinal StageReturnStartDuration(java.util.Optional o)
            {
                return returnStartDuration(o);
            }

            // Delegates to jointVisitDuration, so calling both methods for one builder throws on
            // the second.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("jointVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationZeroFilter))]
            public Node.BuildFinal StageJointVisitDuration(java.time.Duration d)
            {
                return jointVisitDuration(d);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("minVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDuration2SecondsFilter))]
            public Node.BuildFinal StageMinVisitDuration(java.time.Duration d)
            {
                return minVisitDuration(d);
            }

            // Same once-only rule as routeDependentVisitDuration, since both mark bit 20.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("routeDependentVisitDuration")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter))]
            public Node.BuildFinal StageRouteDependentVisitDuration(bool b)
            {
                return routeDependentVisitDuration(b);
            }

            // Inherits nodeDepot's guard, so calling this after nodeDepot, or twice, throws
            // IllegalStateException.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("nodeDepot")]
            public Node.BuildFinal StageNodeDepot(java.util.Optional o)
            {
                return nodeDepot(o);
            }

            // Delegates unchanged; any int is accepted.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("minAutoFilterProtectedExecutions")]
            public Node.BuildFinal StageMinAutoFilterProtectedExecutions(int i)
            {
                return minAutoFilterProtectedExecutions(i);
            }

            // Delegates to nodeColor, so a null nc throws NullPointerException and a repeat throws
            // IllegalStateException.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("nodeColor")]
            [com.fasterxml.jackson.annotation.JsonInclude(value = com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultNodeColorFilter))]
            public Node.BuildFinal StageNodeColor(NodeColor nc)
            {
                return nodeColor(nc);
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("openingHours")]
            public Node.BuildFinal StageOpeningHours(java.lang.Iterable i)
            {
                // Unlike addAllOpeningHours, this replaces whatever was added before.
                openingHours = com.google.common.collect.ImmutableList.builder();
                return addAllOpeningHours(i);
            }

            // Swaps in an empty builder before appending, so constraints from earlier
            // addConstraints calls are dropped. An empty iterable leaves the list empty.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("constraints")]
            public Node.BuildFinal StageConstraints(java.lang.Iterable i)
            {
                constraints = com.google.common.collect.ImmutableList.builder();
                return addAllConstraints(i);
            }

            // Same reset-then-append as StageConstraints, and the values must already be Double
            // objects because no boxing happens on this path.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("load")]
            public Node.BuildFinal StageLoad(java.lang.Iterable i)
            {
                load = com.google.common.collect.ImmutableList.builder();
                return addAllLoad(i);
            }

            // Replaces any earlier qualifications with the iterable's contents.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Final | Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [com.fasterxml.jackson.annotation.JsonProperty("qualifications")]
            public Node.BuildFinal StageQualifications(java.lang.Iterable i)
            {
                qualifications = com.google.common.collect.ImmutableList.builder();
                return addAllQualifications(i);
            }

            // The only non-private constructor. It needs a Node.BuilderTag, so obtaining a builder
            // requires one, and it runs the private constructor's setup first.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Builder(Node.BuilderTag tag) : this()
            {
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public Node build()
            {
                // Throws IllegalStateException with formatRequiredAttributesMessage's text while
                // any initBits bit remains, before a Node is constructed.
                checkRequiredAttributes();
                // The node is checked once it is complete, so a node without opening hours fails
                // here.
                return Node.validate(new Node(this));
            }

            // Boxes each double into a new ArrayList in input order. An empty array yields an
            // empty list, so addLoad() with no arguments adds nothing.
            private static java.util.List ghl(double[] darr)
            {
                java.util.ArrayList l = new global::java.util.ArrayList();
                foreach (double d in darr)
                {
                    l.add((global::java.lang.Object)global::java.lang.Double.valueOf(d));
                }
                return l;
            }

            // Internal static accessors hand the Node side the raw fields. List attributes come
            // back as their ImmutableList.Builder, not as a built list.
            internal static string getId(Node.Builder b) { return b.idValue; }

            internal static NodeType getType(Node.Builder b) { return b.gei; }

            internal static com.google.common.collect.ImmutableList.Builder getOpeningHours(Node.Builder b) { return b.openingHours; }

            internal static java.time.Duration getVisitDuration(Node.Builder b) { return b.gej; }

            internal static com.google.common.collect.ImmutableList.Builder getConstraints(Node.Builder b) { return b.constraints; }

            // Can return null even after offeredNode was called, when that call passed an empty
            // Optional.
            internal static OfferedNode getOfferedNode(Node.Builder b) { return b.gek; }

            internal static LoadDimension getLoadDimension(Node.Builder b) { return b.gel; }

            internal static com.google.common.collect.ImmutableList.Builder getLoad(Node.Builder b) { return b.load; }

            internal static com.google.common.collect.ImmutableList.Builder getQualifications(Node.Builder b) { return b.qualifications; }

            // Null when lockdownTime was never set or was set from an empty Optional;
            // hasLockdownTime does not exist to tell these apart.
            internal static global::java.lang.Long getLockdownTime(Node.Builder b) { return b.gem; }

            // In each has/get pair, the get side returns the field's default (null, 0 or false)
            // whenever the has side is false.
            internal static bool hasLocationId(Node.Builder b) { return b.locationIdIsSet(); }

            internal static java.util.Optional getLocationId(Node.Builder b) { return b.locationIdValue; }

            internal static bool hasFixCost(Node.Builder b) { return b.fixCostIsSet(); }

            internal static global::java.lang.Double getFixCost(Node.Builder b) { return b.fixCostValue; }

            internal static bool hasPriority(Node.Builder b) { return b.priorityIsSet(); }

            // Returns 0 when priority was never given; hasPriority decides whether that 0 is real.
            internal static int getPriority(Node.Builder b) { return b.gep; }

            internal static bool hasPriorityFirst(Node.Builder b) { return b.priorityFirstIsSet(); }

            internal static int getPriorityFirst(Node.Builder b) { return b.geq; }

            internal static bool hasPriorityLast(Node.Builder b) { return b.priorityLastIsSet(); }

            internal static int getPriorityLast(Node.Builder b) { return b.ger; }

            internal static bool hasIsStayNode(Node.Builder b) { return b.isStayNodeIsSet(); }

            internal static bool getIsStayNode(Node.Builder b) { return b.isStayNodeValue; }

            internal static bool hasIsWorkNode(Node.Builder b) { return b.isWorkNodeIsSet(); }

            internal static bool getIsWorkNode(Node.Builder b) { return b.isWorkNodeValue; }

            internal static bool hasIsUnassigned(Node.Builder b) { return b.isUnassignedIsSet(); }

            internal static bool getIsUnassigned(Node.Builder b) { return b.isUnassignedValue; }

            internal static bool hasIsWaitOnEarlyArrival(Node.Builder b) { return b.isWaitOnEarlyArrivalIsSet(); }

            internal static bool getIsWaitOnEarlyArrival(Node.Builder b) { return b.isWaitOnEarlyArrivalValue; }

            internal static bool hasIsWaitOnEarlyArrivalFirstNode(Node.Builder b) { return b.isWaitOnEarlyArrivalFirstNodeIsSet(); }

            internal static bool getIsWaitOnEarlyArrivalFirstNode(Node.Builder b) { return b.isWaitOnEarlyArrivalFirstNodeValue; }

            internal static bool hasIsOpeningHoursIncludesDuration(Node.Builder b) { return b.isOpeningHoursIncludesDurationIsSet(); }

            internal static bool getIsOpeningHoursIncludesDuration(Node.Builder b) { return b.isOpeningHoursIncludesDurationValue; }

            internal static bool hasIsOptional(Node.Builder b) { return b.isOptionalIsSet(); }

            internal static bool getIsOptional(Node.Builder b) { return b.isOptionalValue; }

            internal static bool hasIsCausingIdleTimeCost(Node.Builder b) { return b.isCausingIdleTimeCostIsSet(); }

            internal static bool getIsCausingIdleTimeCost(Node.Builder b) { return b.isCausingIdleTimeCostValue; }

            internal static bool hasIsOptimizable(Node.Builder b) { return b.isOptimizableIsSet(); }

            internal static bool getIsOptimizable(Node.Builder b) { return b.isOptimizableValue; }

            internal static bool hasNodeColor(Node.Builder b) { return b.nodeColorIsSet(); }

            internal static NodeColor getNodeColor(Node.Builder b) { return b.gfc; }

            internal static bool hasMinAutoFilterProtectedExecutions(Node.Builder b) { return b.minAutoFilterProtectedExecutionsIsSet(); }

            internal static int getMinAutoFilterProtectedExecutions(Node.Builder b) { return b.minAutoFilterProtectedExecutionsValue; }

            internal static bool hasNodeDepot(Node.Builder b) { return b.nodeDepotIsSet(); }

            // Returns the stored Optional wrapper, or null when nodeDepot was never called.
            internal static java.util.Optional getNodeDepot(Node.Builder b) { return b.gfe; }

            internal static bool hasRouteDependentVisitDuration(Node.Builder b) { return b.routeDependentVisitDurationIsSet(); }

            internal static bool getRouteDependentVisitDuration(Node.Builder b) { return b.gff; }

            internal static bool hasMinVisitDuration(Node.Builder b) { return b.minVisitDurationIsSet(); }

            internal static java.time.Duration getMinVisitDuration(Node.Builder b) { return b.minVisitDurationValue; }

            internal static bool hasJointVisitDuration(Node.Builder b) { return b.jointVisitDurationIsSet(); }

            internal static java.time.Duration getJointVisitDuration(Node.Builder b) { return b.jointVisitDurationValue; }

            internal static bool hasReturnStartDuration(Node.Builder b) { return b.returnStartDurationIsSet(); }

            // Returns the Optional wrapper kept by returnStartDuration, or null if it was never
            // set.
            internal static java.util.Optional getReturnStartDuration(Node.Builder b) { return b.gfi; }

            // Bits 0 to 3 of optBits (locationId, offeredNode, loadDimension, lockdownTime) are
            // written as plain shifts above; the named bits start at 4.
            private const long OPT_BIT_FIX_COST = 1L << 4;
            private const long OPT_BIT_PRIORITY = 1L << 5;
            private const long OPT_BIT_PRIORITY_FIRST = 1L << 6;
            private const long OPT_BIT_PRIORITY_LAST = 1L << 7;
            private const long OPT_BIT_IS_STAY_NODE = 1L << 8;
            private const long OPT_BIT_IS_WORK_NODE = 1L << 9;
            private const long OPT_BIT_IS_UNASSIGNED = 1L << 10;
            private const long OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL = 1L << 11;
            private const long OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE = 1L << 12;
            private const long OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION = 1L << 13;
            private const long OPT_BIT_IS_OPTIONAL = 1L << 14;
            private const long OPT_BIT_IS_CAUSING_IDLE_TIME_COST = 1L << 15;
            private const long OPT_BIT_IS_OPTIMIZABLE = 1L << 16;
            private const long OPT_BIT_NODE_COLOR = 1L << 17;
            private const long OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS = 1L << 18;
            private const long OPT_BIT_NODE_DEPOT = 1L << 19;
            private const long OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION = 1L << 20;
            private const long OPT_BIT_MIN_VISIT_DURATION = 1L << 21;
            private const long OPT_BIT_JOINT_VISIT_DURATION = 1L << 22;
            // The highest bit in use is 23. Each constant must stay unique, or two attributes
            // would share a bit and each would block the other's setter.
            private const long OPT_BIT_RETURN_START_DURATION = 1L << 23;

            // Pending required attributes: bits 0 (id), 1 (type) and 2 (visitDuration) start set
            // and are cleared by their setters. Zero means build may proceed.
            private long initBits;

            // Set bits mark optional attributes given at least once. It starts at 0 and no code
            // clears a bit, which is what makes each optional setter once-only.
            private long optBits;

            // Null until id succeeds; once bit 0 of initBits is clear it holds a non-null string.
            [javax.annotation.Nullable]
            private string idValue;

            // Holds the Optional wrapper itself, null only when locationId was never called.
            [javax.annotation.Nullable]
            private java.util.Optional locationIdValue;

            // Written only by type, after a null check, so it is non-null whenever typeIsSet is
            // true.
            [javax.annotation.Nullable]
            private NodeType gei;

            // Replaced, not cleared, by StageOpeningHours, and handed out as-is by
            // getOpeningHours.
            private com.google.common.collect.ImmutableList.Builder openingHours;

            // Written only by visitDuration, non-null whenever bit 2 of initBits is clear.
            [javax.annotation.Nullable]
            private java.time.Duration gej;

            // Starts as an empty Guava builder; StageConstraints swaps in a fresh one.
            private com.google.common.collect.ImmutableList.Builder constraints;

            // Written by both offeredNode overloads; null before any call or after an empty
            // Optional.
            [javax.annotation.Nullable]
            private OfferedNode gek;

            // Written by both loadDimension overloads; it can be null with bit 2 set when an empty
            // Optional was passed.
            [javax.annotation.Nullable]
            private LoadDimension gel;

            // Holds boxed Double values from addLoad, addAllLoad and StageLoad.
            private com.google.common.collect.ImmutableList.Builder load;

            // Starts empty; StageQualifications replaces it.
            private com.google.common.collect.ImmutableList.Builder qualifications;

            // Boxed Long written by both lockdownTime overloads; null unless a value was supplied.
            [javax.annotation.Nullable]
            private global::java.lang.Long gem;

            // Non-null whenever bit 4 is set, because fixCost refuses null.
            [javax.annotation.Nullable]
            private global::java.lang.Double fixCostValue;

            // Written by priority; 0 until then.
            private int gep;

            // Written by priorityFirst; 0 until then.
            private int geq;

            // Written by priorityLast; 0 until then.
            private int ger;

            // The flag fields below all default to false, and only their matching optBits bit
            // tells whether that false was given explicitly.
            private bool isStayNodeValue;

            private bool isWorkNodeValue;

            private bool isUnassignedValue;

            private bool isWaitOnEarlyArrivalValue;

            private bool isWaitOnEarlyArrivalFirstNodeValue;

            private bool isOpeningHoursIncludesDurationValue;

            private bool isOptionalValue;

            private bool isCausingIdleTimeCostValue;

            private bool isOptimizableValue;

            // Written by nodeColor; non-null whenever bit 17 is set.
            [javax.annotation.Nullable]
            private NodeColor gfc;

            // 0 until minAutoFilterProtectedExecutions is called; bit 18 tells whether it was.
            private int minAutoFilterProtectedExecutionsValue;

            // Written by nodeDepot; holds the Optional wrapper and is null only if nodeDepot never
            // ran.
            [javax.annotation.Nullable]
            private java.util.Optional gfe;

            // Written by routeDependentVisitDuration; false until then.
            private bool gff;

            // Non-null whenever bit 21 is set, because minVisitDuration refuses null.
            [javax.annotation.Nullable]
            private java.time.Duration minVisitDurationValue;

            // Non-null whenever bit 22 is set, because jointVisitDuration refuses null.
            [javax.annotation.Nullable]
            private java.time.Duration jointVisitDurationValue;

            // Written by returnStartDuration; holds the Optional wrapper and may be empty while
            // bit 23 is set.
            [javax.annotation.Nullable]
            private java.util.Optional gfi;
        }
    }
}
