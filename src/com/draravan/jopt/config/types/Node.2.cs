/*
 * Holds two nested helpers of Node. InitShim computes each derived attribute of a Node lazily, at
 * most once per shim, with a per-attribute stage byte that goes from 0 (not computed) to -1
 * (computing) to 1 (done). If a getter finds its own stage at -1, its initializer has re-entered
 * itself through other attributes, and it throws IllegalStateException naming every attribute
 * still in progress. A setter stores a value and marks it done, so the matching Node.super
 * computation is skipped. Json is a mutable Jackson binding target whose constructor seeds empty
 * defaults, whose setters overwrite them, and whose IsSet flags record which attributes arrived.
 */
namespace com.draravan.jopt.config.types
{
    [IKVM.Attributes.SourceFileAttribute(null)]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        [IKVM.Attributes.SourceFileAttribute(null)]
        internal sealed partial class InitShim : java.lang.Object
        {
            /// <summary>
            /// Returns fixCost, computing it from Node.superFixCost on the first call and returning
            /// the cached Double afterwards. The stage is set to -1 before the super call runs, so
            /// if that computation reaches fixCost() again it hits the -1 case and reports a cycle
            /// instead of recursing without end.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::java.lang.Double fixCost()
            {
                // Stages are stored as byte, so the -1 marker is held as 255; casting back to
                // sbyte turns 255 into -1 so the case label matches. A stage of 1 takes the
                // default branch and just returns the cached value.
                switch ((sbyte)this.fixCostBuildStage)
                {
                    case (sbyte)-1:
                        // Reached only on a re-entrant request for fixCost while its own
                        // initializer is still running; the message lists every attribute whose
                        // stage is -1 at this moment, not only fixCost.
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        // unchecked is needed because -1 does not fit a byte; the stored bit
                        // pattern is 255, which the sbyte casts above read back as -1.
                        this.fixCostBuildStage = unchecked((byte)-1);
                        // requireNonNull throws NullPointerException with the message "fixCost"
                        // when the super value is null, so a computed fixCost is never null. If
                        // this line throws, the stage stays at -1, and a later call reports a
                        // cycle rather than computing again.
                        this.fixCostValue = (global::java.lang.Double)global::java.util.Objects.requireNonNull(Node.superFixCost(this.node), "fixCost");
                        // Set only after the value is stored, so stage 1 always means fixCostValue
                        // holds the result.
                        this.fixCostBuildStage = 1;
                        break;
                    default:
                        break;
                }
                // After the setter has run, this returns whatever object was passed in, including
                // null, because the non-null check above applies only to computed values.
                return this.fixCostValue;
            }

            /// <summary>
            /// Supplies fixCost directly: stage 1 makes the getter return this object and never
            /// call Node.superFixCost for this shim.
            /// </summary>
            internal void fixCost(global::java.lang.Double @object)
            {
                this.fixCostValue = @object;
                this.fixCostBuildStage = 1;
            }

            /// <summary>
            /// Same lazy pattern for a primitive bool, so no null check is applied. Trace: a new
            /// shim starts at stage 0; the first call sets 255, stores the super result, and sets
            /// 1; the second call takes the default branch and returns the cached bool without
            /// calling superIsCausingIdleTimeCost again.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isCausingIdleTimeCost()
            {
                switch ((sbyte)this.isCausingIdleTimeCostBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isCausingIdleTimeCostBuildStage = unchecked((byte)-1);
                        this.isCausingIdleTimeCostValue = Node.superIsCausingIdleTimeCost(this.node);
                        this.isCausingIdleTimeCostBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isCausingIdleTimeCostValue;
            }

            /// <summary>
            /// Fixes the flag ahead of any lookup; a later getter call returns aBoolean and skips
            /// the super computation.
            /// </summary>
            internal void isCausingIdleTimeCost(bool aBoolean)
            {
                this.isCausingIdleTimeCostValue = aBoolean;
                this.isCausingIdleTimeCostBuildStage = 1;
            }

            /// <summary>
            /// Lazily computes isOpeningHoursIncludesDuration from the node once and caches it; a
            /// re-entrant call during that computation throws the cycle exception.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isOpeningHoursIncludesDuration()
            {
                switch ((sbyte)this.isOpeningHoursIncludesDurationBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        // Marking in progress before the super call is what lets a nested request
                        // for this same attribute be detected as a cycle.
                        this.isOpeningHoursIncludesDurationBuildStage = unchecked((byte)-1);
                        this.isOpeningHoursIncludesDurationValue = Node.superIsOpeningHoursIncludesDuration(this.node);
                        this.isOpeningHoursIncludesDurationBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isOpeningHoursIncludesDurationValue;
            }

            internal void isOpeningHoursIncludesDuration(bool aBoolean)
            {
                this.isOpeningHoursIncludesDurationValue = aBoolean;
                this.isOpeningHoursIncludesDurationBuildStage = 1;
            }

            /// <summary>
            /// Cached bool computed on first use from Node.superIsOptimizable; once the stage is 1,
            /// neither the super method nor the cycle check runs again.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isOptimizable()
            {
                switch ((sbyte)this.isOptimizableBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isOptimizableBuildStage = unchecked((byte)-1);
                        this.isOptimizableValue = Node.superIsOptimizable(this.node);
                        this.isOptimizableBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isOptimizableValue;
            }

            /// <summary>
            /// Stage 1 here means the value came from the caller, and the getter cannot tell it
            /// apart from a computed one.
            /// </summary>
            internal void isOptimizable(bool aBoolean)
            {
                this.isOptimizableValue = aBoolean;
                this.isOptimizableBuildStage = 1;
            }

            /// <summary>
            /// Lazy, once-only lookup of isOptional; throws IllegalStateException if the lookup
            /// re-enters itself while its stage is -1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isOptional()
            {
                switch ((sbyte)this.isOptionalBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isOptionalBuildStage = unchecked((byte)-1);
                        this.isOptionalValue = Node.superIsOptional(this.node);
                        this.isOptionalBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isOptionalValue;
            }

            internal void isOptional(bool aBoolean)
            {
                this.isOptionalValue = aBoolean;
                this.isOptionalBuildStage = 1;
            }

            /// <summary>
            /// Computes isStayNode once from the held node; an exception from the super call leaves
            /// the stage at -1, so a retry reports a cycle.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isStayNode()
            {
                switch ((sbyte)this.isStayNodeBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isStayNodeBuildStage = unchecked((byte)-1);
                        this.isStayNodeValue = Node.superIsStayNode(this.node);
                        this.isStayNodeBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isStayNodeValue;
            }

            internal void isStayNode(bool aBoolean)
            {
                this.isStayNodeValue = aBoolean;
                this.isStayNodeBuildStage = 1;
            }

            /// <summary>
            /// Same three-stage lazy lookup for isUnassigned; the value comes from
            /// Node.superIsUnassigned(node) only while the stage is 0.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isUnassigned()
            {
                switch ((sbyte)this.isUnassignedBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isUnassignedBuildStage = unchecked((byte)-1);
                        this.isUnassignedValue = Node.superIsUnassigned(this.node);
                        this.isUnassignedBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isUnassignedValue;
            }

            internal void isUnassigned(bool aBoolean)
            {
                this.isUnassignedValue = aBoolean;
                this.isUnassignedBuildStage = 1;
            }

            /// <summary>
            /// Lazily fetches isWaitOnEarlyArrival; its cycle check is separate from
            /// isWaitOnEarlyArrivalFirstNode, which has its own stage byte.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isWaitOnEarlyArrival()
            {
                switch ((sbyte)this.isWaitOnEarlyArrivalBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isWaitOnEarlyArrivalBuildStage = unchecked((byte)-1);
                        this.isWaitOnEarlyArrivalValue = Node.superIsWaitOnEarlyArrival(this.node);
                        this.isWaitOnEarlyArrivalBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isWaitOnEarlyArrivalValue;
            }

            internal void isWaitOnEarlyArrival(bool aBoolean)
            {
                this.isWaitOnEarlyArrivalValue = aBoolean;
                this.isWaitOnEarlyArrivalBuildStage = 1;
            }

            /// <summary>
            /// Cached once-only lookup of isWaitOnEarlyArrivalFirstNode with the same stage rules;
            /// nothing here links its value to isWaitOnEarlyArrival.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isWaitOnEarlyArrivalFirstNode()
            {
                switch ((sbyte)this.isWaitOnEarlyArrivalFirstNodeBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isWaitOnEarlyArrivalFirstNodeBuildStage = unchecked((byte)-1);
                        this.isWaitOnEarlyArrivalFirstNodeValue = Node.superIsWaitOnEarlyArrivalFirstNode(this.node);
                        this.isWaitOnEarlyArrivalFirstNodeBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isWaitOnEarlyArrivalFirstNodeValue;
            }

            internal void isWaitOnEarlyArrivalFirstNode(bool aBoolean)
            {
                this.isWaitOnEarlyArrivalFirstNodeValue = aBoolean;
                this.isWaitOnEarlyArrivalFirstNodeBuildStage = 1;
            }

            /// <summary>
            /// Lazily computes isWorkNode once per shim; the held node is read only through the
            /// super call inside the 0 case.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isWorkNode()
            {
                switch ((sbyte)this.isWorkNodeBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.isWorkNodeBuildStage = unchecked((byte)-1);
                        this.isWorkNodeValue = Node.superIsWorkNode(this.node);
                        this.isWorkNodeBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.isWorkNodeValue;
            }

            internal void isWorkNode(bool aBoolean)
            {
                this.isWorkNodeValue = aBoolean;
                this.isWorkNodeBuildStage = 1;
            }

            /// <summary>
            /// Lazily returns jointVisitDuration; a null from the super call fails immediately with
            /// NullPointerException carrying "jointVisitDuration", so the cache is never filled
            /// with null by computation.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::java.time.Duration jointVisitDuration()
            {
                switch ((sbyte)this.jointVisitDurationBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.jointVisitDurationBuildStage = unchecked((byte)-1);
                        // The cast is needed because requireNonNull returns a plain object here;
                        // it succeeds whenever the super method returns a Duration.
                        this.jointVisitDurationValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(Node.superJointVisitDuration(this.node), "jointVisitDuration");
                        this.jointVisitDurationBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.jointVisitDurationValue;
            }

            /// <summary>
            /// Accepts a Duration as given; no null check is made, so passing null makes the getter
            /// return null.
            /// </summary>
            internal void jointVisitDuration(global::java.time.Duration duration)
            {
                this.jointVisitDurationValue = duration;
                this.jointVisitDurationBuildStage = 1;
            }

            /// <summary>
            /// Returns the Optional for locationId, computed once; the Optional itself must be
            /// non-null, while an empty Optional is accepted and cached like any other value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            internal global::java.util.Optional locationId()
            {
                switch ((sbyte)this.locationIdBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.locationIdBuildStage = unchecked((byte)-1);
                        // The null check applies to the Optional wrapper; an empty Optional
                        // passes.
                        this.locationIdValue = (global::java.util.Optional)global::java.util.Objects.requireNonNull(Node.superLocationId(this.node), "locationId");
                        this.locationIdBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.locationIdValue;
            }

            /// <summary>
            /// Stores the Optional wrapper unchecked and marks it done, so the super computation
            /// for locationId never runs afterwards.
            /// </summary>
            [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            internal void locationId(global::java.util.Optional box)
            {
                this.locationIdValue = box;
                this.locationIdBuildStage = 1;
            }

            /// <summary>
            /// Lazily computed int; since it is a primitive, a default of 0 from the super call is
            /// cached like any other value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal int minAutoFilterProtectedExecutions()
            {
                switch ((sbyte)this.minAutoFilterProtectedExecutionsBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.minAutoFilterProtectedExecutionsBuildStage = unchecked((byte)-1);
                        this.minAutoFilterProtectedExecutionsValue = Node.superMinAutoFilterProtectedExecutions(this.node);
                        this.minAutoFilterProtectedExecutionsBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.minAutoFilterProtectedExecutionsValue;
            }

            internal void minAutoFilterProtectedExecutions(int integer)
            {
                this.minAutoFilterProtectedExecutionsValue = integer;
                this.minAutoFilterProtectedExecutionsBuildStage = 1;
            }

            /// <summary>
            /// Lazily returns minVisitDuration, failing with NullPointerException with the message
            /// "minVisitDuration" if the node supplies null.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::java.time.Duration minVisitDuration()
            {
                switch ((sbyte)this.minVisitDurationBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.minVisitDurationBuildStage = unchecked((byte)-1);
                        this.minVisitDurationValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(Node.superMinVisitDuration(this.node), "minVisitDuration");
                        this.minVisitDurationBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.minVisitDurationValue;
            }

            internal void minVisitDuration(global::java.time.Duration duration)
            {
                this.minVisitDurationValue = duration;
                this.minVisitDurationBuildStage = 1;
            }

            /// <summary>
            /// Computes nodeColor once; a null NodeColor from the super call throws with the
            /// message "nodeColor" before the stage reaches 1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal NodeColor nodeColor()
            {
                switch ((sbyte)this.nodeColorBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.nodeColorBuildStage = unchecked((byte)-1);
                        this.nodeColorValue = (NodeColor)global::java.util.Objects.requireNonNull(Node.superNodeColor(this.node), "nodeColor");
                        this.nodeColorBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.nodeColorValue;
            }

            /// <summary>
            /// Replaces any computed color and marks the stage done; the color is stored without a
            /// null check.
            /// </summary>
            internal void nodeColor(NodeColor color)
            {
                this.nodeColorValue = color;
                this.nodeColorBuildStage = 1;
            }

            /// <summary>
            /// Once-only lookup of the nodeDepot Optional; an empty Optional is cached and
            /// returned, but a null wrapper throws NullPointerException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
            internal global::java.util.Optional nodeDepot()
            {
                switch ((sbyte)this.nodeDepotBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.nodeDepotBuildStage = unchecked((byte)-1);
                        this.nodeDepotValue = (global::java.util.Optional)global::java.util.Objects.requireNonNull(Node.superNodeDepot(this.node), "nodeDepot");
                        this.nodeDepotBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.nodeDepotValue;
            }

            [IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
            internal void nodeDepot(global::java.util.Optional box)
            {
                this.nodeDepotValue = box;
                this.nodeDepotBuildStage = 1;
            }

            /// <summary>
            /// Lazily computes priority; the separate priorityFirst and priorityLast attributes
            /// keep their own stages and caches.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal int priority()
            {
                switch ((sbyte)this.priorityBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.priorityBuildStage = unchecked((byte)-1);
                        this.priorityValue = Node.superPriority(this.node);
                        this.priorityBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.priorityValue;
            }

            internal void priority(int integer)
            {
                this.priorityValue = integer;
                this.priorityBuildStage = 1;
            }

            /// <summary>
            /// Computes priorityFirst on first use; it does not depend on priority here, though a
            /// super method that calls other getters could form a cycle.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal int priorityFirst()
            {
                switch ((sbyte)this.priorityFirstBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.priorityFirstBuildStage = unchecked((byte)-1);
                        this.priorityFirstValue = Node.superPriorityFirst(this.node);
                        this.priorityFirstBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.priorityFirstValue;
            }

            internal void priorityFirst(int integer)
            {
                this.priorityFirstValue = integer;
                this.priorityFirstBuildStage = 1;
            }

            /// <summary>
            /// Computes priorityLast once from the node and caches the int.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal int priorityLast()
            {
                switch ((sbyte)this.priorityLastBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.priorityLastBuildStage = unchecked((byte)-1);
                        this.priorityLastValue = Node.superPriorityLast(this.node);
                        this.priorityLastBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.priorityLastValue;
            }

            internal void priorityLast(int integer)
            {
                this.priorityLastValue = integer;
                this.priorityLastBuildStage = 1;
            }

            /// <summary>
            /// Returns the returnStartDuration Optional, computed once; a null wrapper from the
            /// super call throws with the message "returnStartDuration".
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            internal global::java.util.Optional returnStartDuration()
            {
                switch ((sbyte)this.returnStartDurationBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.returnStartDurationBuildStage = unchecked((byte)-1);
                        this.returnStartDurationValue = (global::java.util.Optional)global::java.util.Objects.requireNonNull(Node.superReturnStartDuration(this.node), "returnStartDuration");
                        this.returnStartDurationBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.returnStartDurationValue;
            }

            [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            internal void returnStartDuration(global::java.util.Optional box)
            {
                this.returnStartDurationValue = box;
                this.returnStartDurationBuildStage = 1;
            }

            /// <summary>
            /// Lazily computes routeDependentVisitDuration as a cached bool, using the same stage
            /// transitions as the other getters.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool routeDependentVisitDuration()
            {
                switch ((sbyte)this.routeDependentVisitDurationBuildStage)
                {
                    case (sbyte)-1:
                        throw new global::java.lang.IllegalStateException(this.formatInitCycleMessage());
                    case 0:
                        this.routeDependentVisitDurationBuildStage = unchecked((byte)-1);
                        this.routeDependentVisitDurationValue = Node.superRouteDependentVisitDuration(this.node);
                        this.routeDependentVisitDurationBuildStage = 1;
                        break;
                    default:
                        break;
                }
                return this.routeDependentVisitDurationValue;
            }

            internal void routeDependentVisitDuration(bool aBoolean)
            {
                this.routeDependentVisitDurationValue = aBoolean;
                this.routeDependentVisitDurationBuildStage = 1;
            }

            /// <summary>
            /// Binds the shim to one Node and starts all 21 stages at 0, so each getter computes
            /// its attribute on first use unless a setter runs first.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private InitShim(global::com.draravan.jopt.config.types.Node obj)
            {
                // The node is the only input to every super computation; it is assigned here and
                // not changed elsewhere in this class.
                this.node = obj;
                this.locationIdBuildStage = 0;
                this.fixCostBuildStage = 0;
                this.priorityBuildStage = 0;
                this.priorityFirstBuildStage = 0;
                this.priorityLastBuildStage = 0;
                this.isStayNodeBuildStage = 0;
                this.isWorkNodeBuildStage = 0;
                this.isUnassignedBuildStage = 0;
                this.isWaitOnEarlyArrivalBuildStage = 0;
                this.isWaitOnEarlyArrivalFirstNodeBuildStage = 0;
                this.isOpeningHoursIncludesDurationBuildStage = 0;
                this.isOptionalBuildStage = 0;
                this.isCausingIdleTimeCostBuildStage = 0;
                this.isOptimizableBuildStage = 0;
                this.nodeColorBuildStage = 0;
                this.minAutoFilterProtectedExecutionsBuildStage = 0;
                this.nodeDepotBuildStage = 0;
                this.routeDependentVisitDurationBuildStage = 0;
                this.minVisitDurationBuildStage = 0;
                this.jointVisitDurationBuildStage = 0;
                this.returnStartDurationBuildStage = 0;
            }

            /// <summary>
            /// Builds the cycle message by testing all 21 stage bytes in a fixed order and
            /// collecting the names of those at -1. More than one name appears when initializers
            /// call each other, because every attribute on the current chain of nested computations
            /// is still at -1.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage()
            {
                // Filled only with attribute names whose stage is -1; if none are, it stays empty
                // and prints as [].
                java.util.ArrayList arrayList = new global::java.util.ArrayList();

                // Each check uses the same sbyte cast as the getters, because the marker is stored
                // as 255.
                if ((sbyte)this.locationIdBuildStage == -1)
                {
                    arrayList.add("locationId");
                }
                if ((sbyte)this.fixCostBuildStage == -1)
                {
                    arrayList.add("fixCost");
                }
                if ((sbyte)this.priorityBuildStage == -1)
                {
                    arrayList.add("priority");
                }
                if ((sbyte)this.priorityFirstBuildStage == -1)
                {
                    arrayList.add("priorityFirst");
                }
                if ((sbyte)this.priorityLastBuildStage == -1)
                {
                    arrayList.add("priorityLast");
                }
                if ((sbyte)this.isStayNodeBuildStage == -1)
                {
                    arrayList.add("isStayNode");
                }
                if ((sbyte)this.isWorkNodeBuildStage == -1)
                {
                    arrayList.add("isWorkNode");
                }
                if ((sbyte)this.isUnassignedBuildStage == -1)
                {
                    arrayList.add("isUnassigned");
                }
                if ((sbyte)this.isWaitOnEarlyArrivalBuildStage == -1)
                {
                    arrayList.add("isWaitOnEarlyArrival");
                }
                if ((sbyte)this.isWaitOnEarlyArrivalFirstNodeBuildStage == -1)
                {
                    arrayList.add("isWaitOnEarlyArrivalFirstNode");
                }
                if ((sbyte)this.isOpeningHoursIncludesDurationBuildStage == -1)
                {
                    arrayList.add("isOpeningHoursIncludesDuration");
                }
                if ((sbyte)this.isOptionalBuildStage == -1)
                {
                    arrayList.add("isOptional");
                }
                if ((sbyte)this.isCausingIdleTimeCostBuildStage == -1)
                {
                    arrayList.add("isCausingIdleTimeCost");
                }
                if ((sbyte)this.isOptimizableBuildStage == -1)
                {
                    arrayList.add("isOptimizable");
                }
                if ((sbyte)this.nodeColorBuildStage == -1)
                {
                    arrayList.add("nodeColor");
                }
                if ((sbyte)this.minAutoFilterProtectedExecutionsBuildStage == -1)
                {
                    arrayList.add("minAutoFilterProtectedExecutions");
                }
                if ((sbyte)this.nodeDepotBuildStage == -1)
                {
                    arrayList.add("nodeDepot");
                }
                if ((sbyte)this.routeDependentVisitDurationBuildStage == -1)
                {
                    arrayList.add("routeDependentVisitDuration");
                }
                if ((sbyte)this.minVisitDurationBuildStage == -1)
                {
                    arrayList.add("minVisitDuration");
                }
                if ((sbyte)this.jointVisitDurationBuildStage == -1)
                {
                    arrayList.add("jointVisitDuration");
                }
                if ((sbyte)this.returnStartDurationBuildStage == -1)
                {
                    arrayList.add("returnStartDuration");
                }
                // ArrayList renders as a bracketed, comma-separated list. Example: if fixCost's
                // initializer calls priority and priorityFirst's, and priority's calls fixCost,
                // the result is "Cannot build Node, attribute initializers form cycle [fixCost,
                // priority]". The order follows the checks above, not the order of the calls.
                return new java.lang.StringBuilder("Cannot build Node, attribute initializers form cycle ").append(arrayList).toString();
            }

            /// <summary>
            /// Delegates to the private constructor; the tag argument is not stored or read here
            /// and only selects this overload.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal InitShim(global::com.draravan.jopt.config.types.Node obj, Node.BuilderTag tag) : this(obj)
            {
            }

            /// <summary>
            /// Per-attribute stage: 0 before the first lookup, 255 (read as -1) while computing,
            /// and 1 once computed or set.
            /// </summary>
            private byte locationIdBuildStage;

            /// <summary>
            /// Cached result; null until the getter computes it or the setter supplies it.
            /// </summary>
            private global::java.util.Optional locationIdValue;

            private byte fixCostBuildStage;

            /// <summary>
            /// Boxed Double, so it can be null when a caller sets null through the setter.
            /// </summary>
            private global::java.lang.Double fixCostValue;

            private byte priorityBuildStage;

            private int priorityValue;

            private byte priorityFirstBuildStage;

            private int priorityFirstValue;

            private byte priorityLastBuildStage;

            private int priorityLastValue;

            private byte isStayNodeBuildStage;

            private bool isStayNodeValue;

            private byte isWorkNodeBuildStage;

            private bool isWorkNodeValue;

            private byte isUnassignedBuildStage;

            private bool isUnassignedValue;

            private byte isWaitOnEarlyArrivalBuildStage;

            private bool isWaitOnEarlyArrivalValue;

            private byte isWaitOnEarlyArrivalFirstNodeBuildStage;

            private bool isWaitOnEarlyArrivalFirstNodeValue;

            private byte isOpeningHoursIncludesDurationBuildStage;

            private bool isOpeningHoursIncludesDurationValue;

            private byte isOptionalBuildStage;

            private bool isOptionalValue;

            private byte isCausingIdleTimeCostBuildStage;

            private bool isCausingIdleTimeCostValue;

            private byte isOptimizableBuildStage;

            private bool isOptimizableValue;

            private byte nodeColorBuildStage;

            private NodeColor nodeColorValue;

            private byte minAutoFilterProtectedExecutionsBuildStage;

            private int minAutoFilterProtectedExecutionsValue;

            private byte nodeDepotBuildStage;

            private global::java.util.Optional nodeDepotValue;

            private byte routeDependentVisitDurationBuildStage;

            private bool routeDependentVisitDurationValue;

            private byte minVisitDurationBuildStage;

            private global::java.time.Duration minVisitDurationValue;

            private byte jointVisitDurationBuildStage;

            private global::java.time.Duration jointVisitDurationValue;

            private byte returnStartDurationBuildStage;

            private global::java.util.Optional returnStartDurationValue;

            /// <summary>
            /// Source of every default value: each getter passes this node to the matching static
            /// Node.super method.
            /// </summary>
            private global::com.draravan.jopt.config.types.Node node;
        }

        [IKVM.Attributes.SourceFileAttribute(null)]
        [java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractNode
        {
            // Seeds seven fields with empty lists or empty Optionals, so properties absent from
            // the JSON read as empty rather than null. The remaining reference fields start as
            // null.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
                // Guava's ImmutableList.of() gives an empty, unmodifiable list; a setter swaps in
                // the list Jackson built.
                this.openingHoursValue = com.google.common.collect.ImmutableList.of();
                this.constraintsValue = com.google.common.collect.ImmutableList.of();
                // Starts as Optional.empty() while offeredNodeIsSet stays false, so "absent" can
                // be told from a value set to empty.
                this.offeredNodeValue = java.util.Optional.empty();
                this.loadDimensionValue = java.util.Optional.empty();
                this.loadValue = com.google.common.collect.ImmutableList.of();
                this.qualificationsValue = com.google.common.collect.ImmutableList.of();
                this.lockdownTimeValue = java.util.Optional.empty();
            }

            // Binds the JSON property "id"; no IsSet flag is kept, so an absent id simply leaves
            // idValue null.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
            public void setId(string aId)
            {
                this.idValue = aId;
            }

            // Binds "locationId" and raises locationIdIsSet; because the constructor does not seed
            // this field, it stays null until this setter runs.
            [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            public void setLocationId(global::java.util.Optional aLocationId)
            {
                this.locationIdValue = aLocationId;
                // The flag records that the property arrived even when the Optional is empty.
                this.locationIdIsSet = true;
            }

            // Binds "type" with no IsSet flag; typeValue stays null if the property is missing.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            public void setType(global::com.draravan.jopt.config.types.NodeType aType)
            {
                this.typeValue = aType;
            }

            // Replaces the empty default list. No flag is kept, so after binding, an explicit
            // empty array and a missing property look the same.
            [IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "openingHours" })]
            public void setOpeningHours(global::java.util.List aOpeningHours)
            {
                this.openingHoursValue = aOpeningHours;
            }

            // Binds "visitDuration" and is annotated with the STRING shape, so the Duration is
            // given in string form in the JSON. No default is seeded and no flag is kept, so a
            // missing value leaves null.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "visitDuration" })]
            [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            public void setVisitDuration(global::java.time.Duration aVisitDuration)
            {
                this.visitDurationValue = aVisitDuration;
            }

            // Replaces the empty constraints list; there is no flag, so presence is known only by
            // comparing contents.
            [IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraints" })]
            public void setConstraints(global::java.util.List aConstraints)
            {
                this.constraintsValue = aConstraints;
            }

            // Stores the OfferedNode Optional and marks it set; the constructor default of
            // Optional.empty() remains when the property is missing.
            [IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "offeredNode" })]
            public void setOfferedNode(global::java.util.Optional aOfferedNode)
            {
                this.offeredNodeValue = aOfferedNode;
                this.offeredNodeIsSet = true;
            }

            // Binds "loadDimension" and raises loadDimensionIsSet, separating an explicit value
            // from the empty default.
            [IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadDimension" })]
            public void setLoadDimension(global::java.util.Optional aLoadDimension)
            {
                this.loadDimensionValue = aLoadDimension;
                this.loadDimensionIsSet = true;
            }

            // Replaces the empty load list with the parsed Doubles; there is no IsSet flag for
            // load.
            [IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "load" })]
            public void setLoad(global::java.util.List aLoad)
            {
                this.loadValue = aLoad;
            }

            // Replaces the empty qualifications list; as with load and constraints, no flag is
            // kept.
            [IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "qualifications" })]
            public void setQualifications(global::java.util.List aQualifications)
            {
                this.qualificationsValue = aQualifications;
            }

            // Binds the Optional of Long for "lockdownTime" and marks it set, so an explicit empty
            // value can be told from absence.
            [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "lockdownTime" })]
            public void setLockdownTime(global::java.util.Optional aLockdownTime)
            {
                this.lockdownTimeValue = aLockdownTime;
                this.lockdownTimeIsSet = true;
            }

            // Stores the boxed Double, possibly null, and marks fixCost as given, so a JSON null
            // still counts as set.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fixCost" })]
            public void setFixCost(global::java.lang.Double aFixCost)
            {
                this.fixCostValue = aFixCost;
                this.fixCostIsSet = true;
            }

            // Primitive int with a flag. Example: JSON {"priority":0} gives priorityValue 0 and
            // priorityIsSet true, while a missing property gives 0 and false. The flag is the only
            // way to tell these apart.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority" })]
            public void setPriority(int aPriority)
            {
                this.priorityValue = aPriority;
                this.priorityIsSet = true;
            }

            // Same value-plus-flag pairing as priority, for priorityFirst.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priorityFirst" })]
            public void setPriorityFirst(int aPriorityFirst)
            {
                this.priorityFirstValue = aPriorityFirst;
                this.priorityFirstIsSet = true;
            }

            // Same pairing for priorityLast; without the flag, an absent value would look like 0.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priorityLast" })]
            public void setPriorityLast(int aPriorityLast)
            {
                this.priorityLastValue = aPriorityLast;
                this.priorityLastIsSet = true;
            }

            // Primitive bool with a flag: false with isStayNodeIsSet true means explicitly false,
            // while false with the flag false means the property was absent.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isStayNode" })]
            public void setIsStayNode(bool aIsStayNode)
            {
                this.isStayNodeValue = aIsStayNode;
                this.isStayNodeIsSet = true;
            }

            // Null until setId runs; the Nullable mark allows this despite the class-wide non-null
            // default for parameters.
            [javax.annotation.Nullable]
            internal string idValue;

            // Not seeded by the constructor, so it is null rather than Optional.empty() until
            // setLocationId runs.
            [javax.annotation.Nullable]
            internal global::java.util.Optional locationIdValue;

            // False until setLocationId runs; it stays true even if the stored Optional is empty
            // or null.
            internal bool locationIdIsSet;

            [javax.annotation.Nullable]
            internal global::com.draravan.jopt.config.types.NodeType typeValue;

            // Starts as an empty ImmutableList; a later setter call may store a mutable or null
            // list from Jackson.
            [javax.annotation.Nullable]
            internal global::java.util.List openingHoursValue;

            [javax.annotation.Nullable]
            internal global::java.time.Duration visitDurationValue;

            [javax.annotation.Nullable]
            internal global::java.util.List constraintsValue;

            // Starts as Optional.empty(); paired with offeredNodeIsSet just below.
            [javax.annotation.Nullable]
            internal global::java.util.Optional offeredNodeValue;

            internal bool offeredNodeIsSet;

            [javax.annotation.Nullable]
            internal global::java.util.Optional loadDimensionValue;

            internal bool loadDimensionIsSet;

            [javax.annotation.Nullable]
            internal global::java.util.List loadValue;

            [javax.annotation.Nullable]
            internal global::java.util.List qualificationsValue;

            // Starts as Optional.empty(); the contained number is a Long per the setter's
            // signature.
            [javax.annotation.Nullable]
            internal global::java.util.Optional lockdownTimeValue;

            internal bool lockdownTimeIsSet;

            // Boxed and nullable, and not seeded by the constructor, so it is null until
            // setFixCost runs.
            [javax.annotation.Nullable]
            internal global::java.lang.Double fixCostValue;

            internal bool fixCostIsSet;

            // Primitive, so it defaults to 0 when unset; priorityIsSet is what tells 0 apart from
            // a missing value.
            internal int priorityValue;

            internal bool priorityIsSet;

            internal int priorityFirstValue;

            internal bool priorityFirstIsSet;

            internal int priorityLastValue;

            internal bool priorityLastIsSet;

            internal bool isStayNodeValue;

            internal bool isStayNodeIsSet;

            // From here the fields follow the same Value/IsSet pairing; for primitive bools both
            // members start false.
            internal bool isWorkNodeValue;

            internal bool isWorkNodeIsSet;

            internal bool isUnassignedValue;

            internal bool isUnassignedIsSet;

            internal bool isWaitOnEarlyArrivalValue;

            internal bool isWaitOnEarlyArrivalIsSet;

            internal bool isWaitOnEarlyArrivalFirstNodeValue;

            internal bool isWaitOnEarlyArrivalFirstNodeIsSet;

            internal bool isOpeningHoursIncludesDurationValue;

            internal bool isOpeningHoursIncludesDurationIsSet;

            internal bool isOptionalValue;

            internal bool isOptionalIsSet;

            internal bool isCausingIdleTimeCostValue;

            internal bool isCausingIdleTimeCostIsSet;

            internal bool isOptimizableValue;

            internal bool isOptimizableIsSet;

            // Nullable enum reference that starts null; nodeColorIsSet tracks whether a value was
            // assigned.
            [javax.annotation.Nullable]
            internal NodeColor nodeColorValue;

            internal bool nodeColorIsSet;

            // Primitive int that defaults to 0; its IsSet flag distinguishes an assigned 0 from an
            // unset field.
            internal int minAutoFilterProtectedExecutionsValue;

            internal bool minAutoFilterProtectedExecutionsIsSet;

            // Optional field the constructor does not seed, so it starts null, unlike
            // offeredNodeValue.
            [javax.annotation.Nullable]
            internal global::java.util.Optional nodeDepotValue;

            internal bool nodeDepotIsSet;

            internal bool routeDependentVisitDurationValue;

            internal bool routeDependentVisitDurationIsSet;

            // Starts null; it has no constructor default, unlike the list and Optional fields
            // seeded above.
            [javax.annotation.Nullable]
            internal global::java.time.Duration minVisitDurationValue;

            internal bool minVisitDurationIsSet;

            [javax.annotation.Nullable]
            internal global::java.time.Duration jointVisitDurationValue;

            internal bool jointVisitDurationIsSet;

            // Starts null rather than Optional.empty(), because the constructor seeds only
            // offeredNode, loadDimension and lockdownTime among the Optional fields.
            [javax.annotation.Nullable]
            internal global::java.util.Optional returnStartDurationValue;

            // Defaults to false; paired with returnStartDurationValue like the other flags.
            internal bool returnStartDurationIsSet;
        }
    }
}
