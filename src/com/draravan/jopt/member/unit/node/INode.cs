/*
 * Defines an optimization element that is visited as a node. It covers visit durations, a load
 * vector, importance values, optional and stay flags, constraints, qualifications, relations to
 * other nodes, dependent slave nodes, a lockdown time, violations and an auto-filter protection
 * count. Route-dependent visit durations are read per ILogicEntityRoute as int values, while
 * several setters take java.time.Duration. Duty hours can be narrowed temporarily by index through
 * a set and reset pair. Resource-bound constraints can be detached for all resources or for one
 * resource id.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.node
{


[global::IKVM.Attributes.SourceFileAttribute("INode.java")]
[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.IOptimizationElement" })]
public interface INode : global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
{
    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
    global::java.util.Optional getNodeDepot();

    global::java.time.Duration getStayAtStartDuration();

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
    global::java.util.List getSubsequentSlaveNodes();

    bool hasFullJobLevelRelations();

    bool hasRelations();

    bool isReturnStart();

    // Both route-taking getters can give a different duration for each route passed in.
    // getBaseVisitDuration and getMinVisitDuration take no route.
    int getJointVisitDuration(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

    double[] getLoad();

    int getUnloadAllDimension();

    int getVisitDuration(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

    bool isDutyHoursIncludesVisitDuration();

    bool isPillarNode();

    bool isUnloadAll();

    bool isUseJointVisitDuration();

    bool isWaitOnEarlyArrival();

    bool isWaitOnEarlyArrivalFirstNode();

    // Read as an Optional boxed Long but written as a plain long by setLockdownTime, with
    // resetLockdownTime as the counterpart. Readers must unwrap and cast the value.
    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLockdownTime();

    bool isOptimizable();

    global::com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector getAutoFilterViolationCollector();

    int getImportance();

    // Relations are kept as a list and changed through addNode2NodeRelation,
    // removeNode2NodeRelations and detachNodeRelations. The single remove call returns bool, so
    // callers can tell whether it took effect.
    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;>;")]
    global::java.util.List getNode2NodeRelations();

    bool isUnassigned();

    bool removeNode2NodeRelations(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation);

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
    global::java.util.List getConstraints();

    int getFirstNodeInRouteImportance();

    int getLastNodeInRouteImportance();

    int getBaseVisitDuration();

    double getIndividualOfferedNodeMultiplier();

    bool isCausingIdleTimeCost();

    bool isOfferedNode();

    void addConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint);

    void addNode2NodeRelation(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation);

    void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

    void setFixCost(double fixCost);

    void setHasRouteDependentVisitDuration(bool hasRouteDependentVisitDuration);

    void setIndividualOfferedNodeMultiplier(double multiplier);

    void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost);

    void setIsDutyHoursIncludesVisitDuration(bool includesVisitDuration);

    void setIsOfferedNode(bool isOfferedNode);

    void setIsOptional(bool isOptional);

    // Returns bool and takes the stay duration at the start. That duration is read back through
    // getStayAtStartDuration, and isReturnStart reports the flag.
    bool setIsReturnStart(global::java.time.Duration stayAtStartDuration);

    void setIsStayNode(bool isStayNode);

    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void setIsWorkNode(bool isWorkNode);

    void setJointVisitDuration(global::java.time.Duration jointVisitDuration);

    void setLoad(double[] load);

    void setLockdownTime(long lockdownTime);

    // Works with three other members: getCurrentLeftAutoFilterProtectedExecutions reads the
    // current count, decrementCurrentAutoFilterProtectedExecutions changes it and returns an int,
    // and isAutoFilterProtected reports the status as a bool.
    void setMinAutoFilterProtectedExecutions(int executions);

    void setMinimalVisitDuration(global::java.time.Duration minimalVisitDuration);

    void setNodeColor(global::com.draravan.jopt.member.unit.color.INodeColor nodeColor);

    void setNodeDepot(global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot);

    void setOptimizable(bool isOptimizable);

    void setUnassigned(bool isUnassigned);

    void setUnloadAll(bool unloadAll);

    // Sets two values in one call. They are read back through getUnloadAllDimension and
    // getTotalLoadDimension, and isUnloadAll reports the separate flag.
    void setUnloadAllDimension(int unloadDimension, int totalLoadDimension);

    void setWaitOnEarlyArrival(bool waitOnEarlyArrival);

    void setWaitOnEarlyArrivalFirstNode(bool waitOnEarlyArrival);

    int getBaseJointVisitDuration();

    int getCurrentLeftAutoFilterProtectedExecutions();

    double getFixCost();

    int getMinVisitDuration();

    global::com.draravan.jopt.member.unit.color.INodeColor getNodeColor();

    // Keyed by the qualification's Class, so at most one qualification per concrete class is held.
    [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
    global::java.util.Map getQualifications();

    int getTotalLoadDimension();

    bool hasRouteDependentVisitDuration();

    bool isOptional();

    bool isStayNode();

    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    bool isWorkNode();

    // getOriginalDutyHours, tempSetActiveDutyHours and resetDutyHoursTempActivation form one
    // group. The temporary setter takes a Set of integer indices, so each index is named at most
    // once. The reset call is its paired counterpart.
    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
    global::java.util.List getOriginalDutyHours();

    void resetDutyHoursTempActivation();

    [global::IKVM.Attributes.Signature("(Ljava/util/Set<Ljava/lang/Integer;>;)V")]
    void tempSetActiveDutyHours(global::java.util.Set activeIndices);

    int decrementCurrentAutoFilterProtectedExecutions();

    bool isAutoFilterProtected();

    // Takes a plain int, while setMinimalVisitDuration and setJointVisitDuration take a Duration.
    // A caller has to match the unit used by the int getters.
    void setVisitDuration(int visitDuration);

    void addViolation(global::com.draravan.jopt.member.unit.violation.IViolation violation);

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
    global::java.util.List getViolations();

    void setImportance(int importance);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;)V")]
    void setConstraints(global::java.util.List constraints);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint;>;)V")]
    void setAutoFilterConstraints(global::java.util.List autoFilterConstraints);

    bool removeConstraint(global::com.draravan.jopt.member.unit.condition.IConstraint constraint);

    // The overloads detach either without an id or for one resource id string.
    // getLastKnownAttachedAndRemovedResIds returns the ids as a list of strings.
    void detachResourceConstraints();

    void detachResourceConstraints(string resourceId);

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
    global::java.util.List getLastKnownAttachedAndRemovedResIds();

    // Slave nodes are added one at a time or as a list, read back through getSubsequentSlaveNodes,
    // and cleared through resetSubsequentSlaveNodes.
    void addSubsequentSlaveNode(global::com.draravan.jopt.member.unit.node.INode slaveNode);

    [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
    void addSubsequentSlaveNodes(global::java.util.List slaveNodes);

    void resetSubsequentSlaveNodes();

    void detachNodeRelations();

    void setFirstNodeInRouteImportance(int importance);

    void setLastNodeInRouteImportance(int importance);

    void setOptimizable(bool isOptimizable, bool additionalFlag);

    void resetLockdownTime();
}

}
