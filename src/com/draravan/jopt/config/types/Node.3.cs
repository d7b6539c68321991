/*
 * Gives Node's Builder a staged, typed interface. Three stage interfaces each expose one required
 * setter whose return type is the next stage, and BuildFinal exposes the optional and list setters
 * plus build(). Builder implements all four, so one Builder object can be handed out as any stage,
 * and the type the caller holds decides which setters the compiler lets it call. Each stage method
 * is an explicit interface implementation that only forwards to a Builder member, either one of
 * the same name or a Stage-prefixed one, and returns that member's result typed as the stage.
 */
namespace com.draravan.jopt.config.types
{
    public sealed partial class Node : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
    {
        // The stage interfaces let build() be reached only after id, type and visitDuration, in
        // that order.
        public sealed partial class Builder : Node.IdBuildStage, Node.TypeBuildStage, Node.VisitDurationBuildStage, Node.BuildFinal
        {
            /// <summary>
            /// Forwards to StageId and returns its result as a TypeBuildStage, so a caller holding
            /// only the stage types can call type and nothing else next.
            /// </summary>
            Node.TypeBuildStage Node.IdBuildStage.id(string str)
            {
                return StageId(str);
            }

            /// <summary>
            /// After type the caller holds a VisitDurationBuildStage, whose only method is the last
            /// required step.
            /// </summary>
            Node.VisitDurationBuildStage Node.TypeBuildStage.type(NodeType nt)
            {
                return StageType(nt);
            }

            /// <summary>
            /// Returning BuildFinal is what opens the optional setters and build(); before this
            /// call none of them is visible through the stage types.
            /// </summary>
            Node.BuildFinal Node.VisitDurationBuildStage.visitDuration(java.time.Duration d)
            {
                return StageVisitDuration(d);
            }

            Node.BuildFinal Node.BuildFinal.locationId(java.util.Optional o)
            {
                // An explicit interface implementation cannot be reached by its simple name inside
                // the class, so this call binds to the Builder's own locationId member and does
                // not recurse into itself. The other same-name forwards below work the same way.
                return locationId(o);
            }

            Node.BuildFinal Node.BuildFinal.openingHours(java.lang.Iterable i)
            {
                return StageOpeningHours(i);
            }

            Node.BuildFinal Node.BuildFinal.addOpeningHours(OpeningHours oh)
            {
                return addOpeningHours(oh);
            }

            Node.BuildFinal Node.BuildFinal.addOpeningHours(OpeningHours[] oharr)
            {
                // The interface declares this parameter with params, so callers holding a
                // BuildFinal may pass opening hours as separate arguments. The compiler packs them
                // into this array, and a call with no arguments passes an empty array.
                return addOpeningHours(oharr);
            }

            Node.BuildFinal Node.BuildFinal.addAllOpeningHours(java.lang.Iterable i)
            {
                return addAllOpeningHours(i);
            }

            Node.BuildFinal Node.BuildFinal.constraints(java.lang.Iterable i)
            {
                return StageConstraints(i);
            }

            Node.BuildFinal Node.BuildFinal.addConstraints(Constraint c)
            {
                return addConstraints(c);
            }

            Node.BuildFinal Node.BuildFinal.addConstraints(Constraint[] carr)
            {
                return addConstraints(carr);
            }

            Node.BuildFinal Node.BuildFinal.addAllConstraints(java.lang.Iterable i)
            {
                return addAllConstraints(i);
            }

            Node.BuildFinal Node.BuildFinal.offeredNode(OfferedNode on)
            {
                return offeredNode(on);
            }

            Node.BuildFinal Node.BuildFinal.offeredNode(java.util.Optional o)
            {
                return offeredNode(o);
            }

            Node.BuildFinal Node.BuildFinal.loadDimension(LoadDimension ld)
            {
                return loadDimension(ld);
            }

            Node.BuildFinal Node.BuildFinal.loadDimension(java.util.Optional o)
            {
                return loadDimension(o);
            }

            Node.BuildFinal Node.BuildFinal.load(java.lang.Iterable i)
            {
                return StageLoad(i);
            }

            Node.BuildFinal Node.BuildFinal.addLoad(double d)
            {
                return addLoad(d);
            }

            Node.BuildFinal Node.BuildFinal.addLoad(double[] darr)
            {
                return addLoad(darr);
            }

            Node.BuildFinal Node.BuildFinal.addAllLoad(java.lang.Iterable i)
            {
                return addAllLoad(i);
            }

            Node.BuildFinal Node.BuildFinal.qualifications(java.lang.Iterable i)
            {
                return StageQualifications(i);
            }

            Node.BuildFinal Node.BuildFinal.addQualifications(Qualification q)
            {
                return addQualifications(q);
            }

            Node.BuildFinal Node.BuildFinal.addQualifications(Qualification[] qarr)
            {
                return addQualifications(qarr);
            }

            Node.BuildFinal Node.BuildFinal.addAllQualifications(java.lang.Iterable i)
            {
                return addAllQualifications(i);
            }

            Node.BuildFinal Node.BuildFinal.lockdownTime(long l)
            {
                return lockdownTime(l);
            }

            Node.BuildFinal Node.BuildFinal.lockdownTime(java.util.Optional o)
            {
                return lockdownTime(o);
            }

            Node.BuildFinal Node.BuildFinal.fixCost(global::java.lang.Double d)
            {
                // fixCost is the only numeric setter here that takes a reference type,
                // java.lang.Double, so a null argument compiles at the call site.
                return fixCost(d);
            }

            Node.BuildFinal Node.BuildFinal.priority(int i)
            {
                return priority(i);
            }

            Node.BuildFinal Node.BuildFinal.priorityFirst(int i)
            {
                return priorityFirst(i);
            }

            Node.BuildFinal Node.BuildFinal.priorityLast(int i)
            {
                return priorityLast(i);
            }

            Node.BuildFinal Node.BuildFinal.isStayNode(bool b)
            {
                // Each boolean flag setter takes a plain bool and forwards to the Builder member
                // of the same name.
                return isStayNode(b);
            }

            Node.BuildFinal Node.BuildFinal.isWorkNode(bool b)
            {
                return isWorkNode(b);
            }

            Node.BuildFinal Node.BuildFinal.isUnassigned(bool b)
            {
                return isUnassigned(b);
            }

            Node.BuildFinal Node.BuildFinal.isWaitOnEarlyArrival(bool b)
            {
                return isWaitOnEarlyArrival(b);
            }

            Node.BuildFinal Node.BuildFinal.isWaitOnEarlyArrivalFirstNode(bool b)
            {
                return isWaitOnEarlyArrivalFirstNode(b);
            }

            Node.BuildFinal Node.BuildFinal.isOpeningHoursIncludesDuration(bool b)
            {
                return isOpeningHoursIncludesDuration(b);
            }

            Node.BuildFinal Node.BuildFinal.isOptional(bool b)
            {
                return isOptional(b);
            }

            Node.BuildFinal Node.BuildFinal.isCausingIdleTimeCost(bool b)
            {
                return isCausingIdleTimeCost(b);
            }

            Node.BuildFinal Node.BuildFinal.isOptimizable(bool b)
            {
                return isOptimizable(b);
            }

            Node.BuildFinal Node.BuildFinal.nodeColor(NodeColor nc)
            {
                // nodeColor and the setters after it forward to Stage-prefixed members, as id,
                // type and visitDuration do.
                return StageNodeColor(nc);
            }

            Node.BuildFinal Node.BuildFinal.minAutoFilterProtectedExecutions(int i)
            {
                return StageMinAutoFilterProtectedExecutions(i);
            }

            Node.BuildFinal Node.BuildFinal.nodeDepot(java.util.Optional o)
            {
                return StageNodeDepot(o);
            }

            Node.BuildFinal Node.BuildFinal.routeDependentVisitDuration(bool b)
            {
                return StageRouteDependentVisitDuration(b);
            }

            Node.BuildFinal Node.BuildFinal.minVisitDuration(java.time.Duration d)
            {
                return StageMinVisitDuration(d);
            }

            Node.BuildFinal Node.BuildFinal.jointVisitDuration(java.time.Duration d)
            {
                return StageJointVisitDuration(d);
            }

            Node.BuildFinal Node.BuildFinal.returnStartDuration(java.util.Optional o)
            {
                // Like every BuildFinal setter, returnStartDuration returns BuildFinal, so the
                // optional setters can be chained in any order before build().
                return StageReturnStartDuration(o);
            }

        }

        internal sealed class BuilderTag : java.lang.Object
        {
            internal BuilderTag()
            {
            }
        }

        /// <summary>
        /// Example: stage.id(s).type(t).visitDuration(d).build() compiles, while calling type(t) or
        /// build() directly on an IdBuildStage does not.
        /// </summary>
        public interface IdBuildStage
        {
            Node.TypeBuildStage id(string str);
        }

        public interface TypeBuildStage
        {
            Node.VisitDurationBuildStage type(NodeType nt);
        }

        public interface VisitDurationBuildStage
        {
            Node.BuildFinal visitDuration(java.time.Duration d);
        }

        // The last stage: each optional attribute may be given at most once, list attributes any
        // number of times, then build().
        public interface BuildFinal
        {
            Node.BuildFinal locationId(java.util.Optional o);

            Node.BuildFinal openingHours(java.lang.Iterable i);

            Node.BuildFinal addOpeningHours(OpeningHours oh);

            /// <summary>
            /// With one argument the compiler picks the single-value overload above. Two or more
            /// arguments go to this array overload, and the same split applies to addConstraints,
            /// addLoad and addQualifications.
            /// </summary>
            Node.BuildFinal addOpeningHours(params OpeningHours[] oharr);

            Node.BuildFinal addAllOpeningHours(java.lang.Iterable i);

            Node.BuildFinal constraints(java.lang.Iterable i);

            Node.BuildFinal addConstraints(Constraint c);

            Node.BuildFinal addConstraints(params Constraint[] carr);

            Node.BuildFinal addAllConstraints(java.lang.Iterable i);

            /// <summary>
            /// offeredNode, loadDimension and lockdownTime each come in a plain-value form and an
            /// Optional form, and the argument's type decides which Builder member the call
            /// forwards to.
            /// </summary>
            Node.BuildFinal offeredNode(OfferedNode on);

            Node.BuildFinal offeredNode(java.util.Optional o);

            Node.BuildFinal loadDimension(LoadDimension ld);

            Node.BuildFinal loadDimension(java.util.Optional o);

            Node.BuildFinal load(java.lang.Iterable i);

            Node.BuildFinal addLoad(double d);

            Node.BuildFinal addLoad(params double[] darr);

            Node.BuildFinal addAllLoad(java.lang.Iterable i);

            Node.BuildFinal qualifications(java.lang.Iterable i);

            Node.BuildFinal addQualifications(Qualification q);

            Node.BuildFinal addQualifications(params Qualification[] qarr);

            Node.BuildFinal addAllQualifications(java.lang.Iterable i);

            Node.BuildFinal lockdownTime(long l);

            Node.BuildFinal lockdownTime(java.util.Optional o);

            Node.BuildFinal fixCost(global::java.lang.Double d);

            Node.BuildFinal priority(int i);

            Node.BuildFinal priorityFirst(int i);

            Node.BuildFinal priorityLast(int i);

            Node.BuildFinal isStayNode(bool b);

            Node.BuildFinal isWorkNode(bool b);

            Node.BuildFinal isUnassigned(bool b);

            Node.BuildFinal isWaitOnEarlyArrival(bool b);

            Node.BuildFinal isWaitOnEarlyArrivalFirstNode(bool b);

            Node.BuildFinal isOpeningHoursIncludesDuration(bool b);

            Node.BuildFinal isOptional(bool b);

            Node.BuildFinal isCausingIdleTimeCost(bool b);

            Node.BuildFinal isOptimizable(bool b);

            Node.BuildFinal nodeColor(NodeColor nc);

            Node.BuildFinal minAutoFilterProtectedExecutions(int i);

            Node.BuildFinal nodeDepot(java.util.Optional o);

            Node.BuildFinal routeDependentVisitDuration(bool b);

            Node.BuildFinal minVisitDuration(java.time.Duration d);

            Node.BuildFinal jointVisitDuration(java.time.Duration d);

            Node.BuildFinal returnStartDuration(java.util.Optional o);

            /// <summary>
            /// build() is declared only here, so it can be reached only through a BuildFinal, which
            /// among these interfaces only visitDuration and the BuildFinal setters return.
            /// </summary>
            Node build();
        }
    }
}
