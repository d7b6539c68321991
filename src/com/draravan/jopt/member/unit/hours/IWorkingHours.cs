/*
 * Defines a working-hours object that extends duty hours with distance and time limits, local
 * timing overrides, constraints, node colour capacities, qualifications, a resource depot and
 * named connection hooks. Many readers return java.util collections or Optional values typed only
 * by the raw Java interface. The Signature attribute above each one records the element type, and
 * callers must cast. Some setters are void and others return bool, which callers should check.
 * Implementations are also Serializable and raw Comparable, so every field they hold must
 * serialize too.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.hours
{


[global::IKVM.Attributes.SourceFileAttribute("IWorkingHours.java")]
[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.hours.IDutyHours" })]
public interface IWorkingHours : global::com.draravan.jopt.member.unit.hours.IDutyHours, global::java.io.Serializable.__Interface, global::java.lang.Comparable
{
    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/a/c;>;")]
    global::java.util.List getMultiConstraints();

    [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/IWorkingHoursLevelConstraint;>;")]
    global::java.util.List getConstraints();

    // Looks up one capacity entry by its integer colour code and answers with an Optional, so
    // callers unwrap the result instead of testing for null.
    [global::IKVM.Attributes.Signature("(I)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/color/a;>;")]
    global::java.util.Optional getColorCapacityItemByColorCode(int colorCode);

    // Returned as a Set of boxed integers, so each colour code appears at most once.
    [global::IKVM.Attributes.Signature("()Ljava/util/Set<Ljava/lang/Integer;>;")]
    global::java.util.Set getPresentColorCodes();

    bool isNodeColorCodingInUse();

    bool getIsAvailableForStay();

    // This and the other local getters below wrap a boxed Long, Duration, LocalDate or Boolean in
    // an Optional, so a caller has to unwrap and cast the element before use.
    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLocalFlexTimeMillis();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLocalMaxFreePostWorkDrivingTerminationTimeMillis();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLocalMaxPillarAfterHoursTime();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLocalMaxRouteStartReductionTimeMillis();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getLocalMaxRouteStartReductionTimeMillisPillar();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
    global::java.util.Optional getLocalStayOutCycle();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
    global::java.util.Optional getLocalStayOutCycleStart();

    // Both limits come back as bare doubles, while setMaxDistance takes a javax.measure length and
    // setMaxWorkingTime takes a Duration. The unit of each returned number is therefore fixed by
    // the implementation and not by the type.
    double getMaxDistanceKm();

    double getMaxHours();

    [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/draravan/jopt/member/unit/color/a;>;")]
    global::java.util.Map getNodeColorCapacityMap();

    // Keyed by the qualification's Class, so the map holds at most one qualification per concrete
    // class.
    [global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
    global::java.util.Map getQualifications();

    bool isClosedRoute();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
    global::java.util.Optional isLocalOnlyApplyFreePostWorkDrivingOnOvertime();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
    global::java.util.Optional isLocalReductionTimeIncludedInWorkingTime();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
    global::java.util.Optional isLocalReductionTimeOnlyUsedForDriving();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
    global::java.util.Optional isLocalReductionTimeOnlyUsedForDrivingPillar();

    [global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
    global::java.util.Optional getConnectionHook(string hookId);

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
    global::java.util.Optional getResourceDepot();

    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getRouteStartShiftMillisHook();

    // Returns the narrower IWorkingHours type. CopyAsDutyHours at the end of this interface is the
    // hidden form typed as IDutyHours.
    global::com.draravan.jopt.member.unit.hours.IWorkingHours copy();

    void setIsAvailableForStay(bool isAvailableForStay);

    void setMaxWorkingTime(global::java.time.Duration maxWorkingTime);

    // Marked obsolete for both C# and Java, so C# callers get a compiler warning. It takes the
    // same Duration type as setMaxWorkingTime above.
    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void setMaxHours(global::java.time.Duration maxHours);

    [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
    void setMaxDistance(global::javax.measure.Quantity maxDistance);

    void setIsClosedRoute(bool isClosedRoute);

    // Sets the stay-out cycle length and its start date in one call. The two values are read back
    // separately through getLocalStayOutCycle and getLocalStayOutCycleStart.
    void setLocalStayOutCycleDefinition(global::java.time.Duration stayOutCycle, global::java.time.LocalDate stayOutCycleStart);

    // Unlike the void setters, this and the other local time setters below return bool, so callers
    // should check the result rather than assume the value was stored.
    bool setLocalMaxRouteStartReductionTime(global::java.time.Duration reductionTime, bool onlyUsedForDriving);

    bool setLocalMaxRouteStartReductionTimePillar(global::java.time.Duration reductionTime, bool onlyUsedForDriving);

    void setLocalReductionTimeIsIncludedInWorkingTime(bool isIncluded);

    bool setLocalFlexTime(global::java.time.Duration flexTime);

    bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration terminationTime);

    bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration terminationTime, bool onlyApplyOnOvertime);

    bool setLocalMaxPillarAfterHoursTime(global::java.time.Duration afterHoursTime);

    // The two addConstraint overloads differ only by parameter type, so the compile-time type of
    // the argument picks which one runs. getConstraints and getMultiConstraints read back two
    // separate lists.
    void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.IWorkingHoursLevelConstraint constraint);

    void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.a.IWorkingHoursMultiConstraint constraint);

    void addNodeColorCapacity(global::com.draravan.jopt.member.unit.color.NodeColorCapacity capacity);

    void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

    void setResourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot);

    bool setStartTimeHook(global::java.time.Duration startShift);

    bool hasHook();

    bool addConnectionHook(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection);

    // Keyed by hook id string, so the map holds at most one connector per id. getConnectionHook
    // looks up a single entry, and both answers are Optional.
    [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;>;")]
    global::java.util.Optional getConnectionHooks();

    [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)Z")]
    bool setConnectionHooks(global::java.util.Map connectionHooks);

    // Flagged as a bridge and hidden from editor completion. It returns the copy typed as
    // IDutyHours for callers working through that base interface. C# code holding an IWorkingHours
    // can call copy() directly.
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
    global::com.draravan.jopt.member.unit.hours.IDutyHours CopyAsDutyHours();
}

}
