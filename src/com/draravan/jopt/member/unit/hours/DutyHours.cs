/*
 * Holds one availability window of a node or resource together with settings that apply only
 * inside that window. The millis constructor gives a bare window in UTC, and the OpeningHours
 * constructor adds that source's zone. The WorkingHours constructor also copies flags, limits and
 * each optional local definition through the same public setters later callers use, so both paths
 * store durations as milliseconds. Optional fields stay empty until a value is given, which keeps
 * "not set" apart from any real value. copy() builds a new instance whose lists and maps are new
 * containers holding the same elements, while the TimeWindow instance is shared.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.a;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.measure;

namespace com.draravan.jopt.member.unit.hours
{
	// The duty hours of an element, made from a node's OpeningHours or a resource's WorkingHours:
	// the time window and, for working hours, the local values that overrule the resource's.
	public class DutyHours : Object, IWorkingHours
	{
		/// <summary>
		/// Fixed once built; copies made by copy() refer to this same instance, and compareTo
		/// orders by its begin.
		/// </summary>
		private readonly TimeWindow timeWindow;

		/// <summary>
		/// Replaced by the OpeningHours and WorkingHours constructors; stays UTC for the millis
		/// constructor.
		/// </summary>
		private ZoneId zoneId = ZoneId.of("UTC");

		/// <summary>
		/// Filled by the addConstraint overload taking an IWorkingHoursMultiConstraint; which
		/// overload runs depends on the argument's compile-time type.
		/// </summary>
		private readonly ArrayList multiConstraints = new ArrayList();

		/// <summary>
		/// Filled by the addConstraint overload taking an IWorkingHoursLevelConstraint.
		/// </summary>
		private readonly ArrayList constraints = new ArrayList();

		/// <summary>
		/// Appended by addNodeColorCapacity; isNodeColorCodingInUse looks only at whether this list
		/// is empty.
		/// </summary>
		private readonly ArrayList nodeColorCapacities = new ArrayList();

		/// <summary>
		/// Keyed by boxed Integer colour code; the lookup by code and getPresentColorCodes read
		/// this map, not the list above.
		/// </summary>
		private readonly HashMap nodeColorCapacityMap = new HashMap();

		/// <summary>
		/// Keyed by the runtime class of each qualification, so adding a second qualification of
		/// the same class replaces the first.
		/// </summary>
		private readonly HashMap qualifications = new HashMap();

		private bool availableForStay;

		private bool closedRoute;

		/// <summary>
		/// Null means no limit, which getMaxHours reports as -1.
		/// </summary>
		private Duration maxWorkingTime;

		/// <summary>
		/// Kept in kilometres; setMaxDistance converts into this unit.
		/// </summary>
		private double maxDistanceKm = -1.0;

		/// <summary>
		/// Each local field below is empty while this window gives no value of its own; an empty
		/// Optional is distinct from a stored zero.
		/// </summary>
		private Optional localFlexTimeMillis = Optional.empty();

		private Optional localMaxFreePostWorkDrivingTerminationTimeMillis = Optional.empty();

		/// <summary>
		/// Written together with a post-work driving time by the WorkingHours constructor and the
		/// two-argument setter; the one-argument setter leaves it as it is.
		/// </summary>
		private Optional localOnlyApplyFreePostWorkDrivingOnOvertime = Optional.empty();

		private Optional localMaxPillarAfterHoursTime = Optional.empty();

		/// <summary>
		/// Only setLocalMaxRouteStartReductionTime writes this and the next field, so within one
		/// instance they are both present or both empty.
		/// </summary>
		private Optional localMaxRouteStartReductionTimeMillis = Optional.empty();

		private Optional localReductionTimeOnlyUsedForDriving = Optional.empty();

		/// <summary>
		/// Written only by setLocalMaxRouteStartReductionTimePillar, as a pair with the next field.
		/// </summary>
		private Optional localMaxRouteStartReductionTimeMillisPillar = Optional.empty();

		private Optional localReductionTimeOnlyUsedForDrivingPillar = Optional.empty();

		private Optional localReductionTimeIncludedInWorkingTime = Optional.empty();

		/// <summary>
		/// Written only by setLocalStayOutCycleDefinition, as a pair with the start date below.
		/// </summary>
		private Optional localStayOutCycle = Optional.empty();

		private Optional localStayOutCycleStart = Optional.empty();

		private Optional resourceDepot = Optional.empty();

		/// <summary>
		/// Set by setStartTimeHook; while present, hasHook answers true.
		/// </summary>
		private Optional routeStartShiftMillisHook = Optional.empty();

		/// <summary>
		/// Stays empty until the first addConnectionHook or a setConnectionHooks call; the map is
		/// keyed by the id of the element the connection leads to.
		/// </summary>
		private Optional connectionHooks = Optional.empty();

		/// <summary>
		/// Any pair of epoch-millisecond values is accepted as given; the zone stays UTC and every
		/// local setting stays empty.
		/// </summary>
		public DutyHours(long hoursBeginInMillis, long hoursEndInMillis)
		{
			timeWindow = new TimeWindow(hoursBeginInMillis, hoursEndInMillis);
		}

		/// <summary>
		/// toEpochMilli drops any part of an instant finer than a millisecond, so the window has
		/// millisecond precision.
		/// </summary>
		public DutyHours(OpeningHours openingHours) : this(openingHours.begin().toEpochMilli(), openingHours.end().toEpochMilli())
		{
			zoneId = openingHours.zoneId();
		}

		/// <summary>
		/// Chains to the millis constructor first, then overwrites the UTC zone and copies the
		/// rest; each optional section is read only when present, so absent ones leave their fields
		/// at the defaults.
		/// </summary>
		public DutyHours(WorkingHours workingHours) : this(workingHours.begin().toEpochMilli(), workingHours.end().toEpochMilli())
		{
			zoneId = workingHours.zoneId();
			availableForStay = workingHours.isAvailableForStay();
			closedRoute = workingHours.isClosedRoute();
			// Without a maximum time maxWorkingTime stays null, which getMaxHours reports as -1.
			if (workingHours.maxTime().isPresent())
			{
				maxWorkingTime = (Duration)workingHours.maxTime().get();
			}
			if (workingHours.maxDistance().isPresent())
			{
				setMaxDistance((Quantity)workingHours.maxDistance().get());
			}
			// toMillis keeps emptiness: no local flex time gives an empty field, not zero.
			localFlexTimeMillis = toMillis(workingHours.localFlexTime());
			localMaxFreePostWorkDrivingTerminationTimeMillis = toMillis(workingHours.localPostFlexTime());
			// The overtime flag is stored only when a post-flex time exists, so the flag is not
			// kept without the time it qualifies.
			if (workingHours.localPostFlexTime().isPresent())
			{
				localOnlyApplyFreePostWorkDrivingOnOvertime = Optional.of(Boolean.valueOf(workingHours.localPostFlexTimeOnlyOnOvertime()));
			}
			localMaxPillarAfterHoursTime = toMillis(workingHours.maxLocalPillarAfterHoursTime());
			// Each definition goes through the public setter, so the constructor stores the same
			// millisecond values and pairs as later calls would.
			if (workingHours.startReductionTimeDefinition().isPresent())
			{
				StartReductionTimeDefinition definition = (StartReductionTimeDefinition)workingHours.startReductionTimeDefinition().get();
				setLocalMaxRouteStartReductionTime(definition.maxRouteStartReductionTime(), definition.isReductionTimeOnlyUsedForDriving());
			}
			if (workingHours.startReductionTimePillarDefinition().isPresent())
			{
				StartReductionTimePillarDefinition definition = (StartReductionTimePillarDefinition)workingHours.startReductionTimePillarDefinition().get();
				setLocalMaxRouteStartReductionTimePillar(definition.maxRouteStartReductionTimePillar(), definition.isReductionTimeOnlyUsedForDrivingPillar());
			}
			if (workingHours.startReductionTimeIncludeDefinition().isPresent())
			{
				setLocalReductionTimeIsIncludedInWorkingTime(((StartReductionTimeIncludeDefinition)workingHours.startReductionTimeIncludeDefinition().get()).isReductionTimeIncludedInWorkingTime());
			}
			if (workingHours.stayOutCycleDefinition().isPresent())
			{
				StayOutCycleDefinition definition = (StayOutCycleDefinition)workingHours.stayOutCycleDefinition().get();
				setLocalStayOutCycleDefinition(definition.cycleLenght(), definition.cycleStart());
			}
		}

		// The zone the hours were given in; UTC when made from millis.
		public ZoneId getZoneId()
		{
			return zoneId;
		}

		/// <summary>
		/// Lists and maps are new containers filled with the other's elements, so adding to one
		/// instance's constraints does not change the other, though the elements are the same
		/// objects. Optionals and the Duration are immutable and shared as they are.
		/// </summary>
		private DutyHours(DutyHours other)
		{
			timeWindow = other.timeWindow;
			multiConstraints.addAll(other.multiConstraints);
			constraints.addAll(other.constraints);
			nodeColorCapacities.addAll(other.nodeColorCapacities);
			nodeColorCapacityMap.putAll(other.nodeColorCapacityMap);
			qualifications.putAll(other.qualifications);
			availableForStay = other.availableForStay;
			closedRoute = other.closedRoute;
			maxWorkingTime = other.maxWorkingTime;
			maxDistanceKm = other.maxDistanceKm;
			localFlexTimeMillis = other.localFlexTimeMillis;
			localMaxFreePostWorkDrivingTerminationTimeMillis = other.localMaxFreePostWorkDrivingTerminationTimeMillis;
			localOnlyApplyFreePostWorkDrivingOnOvertime = other.localOnlyApplyFreePostWorkDrivingOnOvertime;
			localMaxPillarAfterHoursTime = other.localMaxPillarAfterHoursTime;
			localMaxRouteStartReductionTimeMillis = other.localMaxRouteStartReductionTimeMillis;
			localReductionTimeOnlyUsedForDriving = other.localReductionTimeOnlyUsedForDriving;
			localMaxRouteStartReductionTimeMillisPillar = other.localMaxRouteStartReductionTimeMillisPillar;
			localReductionTimeOnlyUsedForDrivingPillar = other.localReductionTimeOnlyUsedForDrivingPillar;
			localReductionTimeIncludedInWorkingTime = other.localReductionTimeIncludedInWorkingTime;
			localStayOutCycle = other.localStayOutCycle;
			localStayOutCycleStart = other.localStayOutCycleStart;
			resourceDepot = other.resourceDepot;
			routeStartShiftMillisHook = other.routeStartShiftMillisHook;
			// The hook map is copied into a new HashMap so hooks added to the copy stay out of the
			// original; an empty field stays empty.
			if (other.connectionHooks.isPresent())
			{
				connectionHooks = Optional.of(new HashMap((Map)other.connectionHooks.get()));
			}
		}

		// Milliseconds, empty when there is no duration.
		internal static Optional toMillis(Optional duration)
		{
			// Example: an Optional holding a Duration of 90 minutes gives an Optional holding
			// 5400000L.
			return duration.isPresent() ? Optional.of(Long.valueOf(((Duration)duration.get()).toMillis())) : Optional.empty();
		}

		public TimeWindow getTimeWindow()
		{
			return timeWindow;
		}

		/// <summary>
		/// Goes through the private copy constructor; the result is a DutyHours typed as
		/// IWorkingHours.
		/// </summary>
		public IWorkingHours copy()
		{
			return new DutyHours(this);
		}

		/// <summary>
		/// Explicit implementation of IDutyHours.copy; it delegates so both interfaces yield the
		/// same kind of copy.
		/// </summary>
		IDutyHours IDutyHours.copy()
		{
			return copy();
		}

		/// <summary>
		/// Same copy as copy(), exposed under a name that returns IDutyHours without a cast.
		/// </summary>
		public IDutyHours CopyAsDutyHours()
		{
			return copy();
		}

		// Duty hours are ordered by their begin.
		public int compareTo(object o)
		{
			// Long.compare avoids the overflow a subtraction of two millisecond values could
			// cause. The end is ignored, so windows with equal begins compare as 0, and an
			// argument that is not an IDutyHours throws on the cast.
			return Long.compare(timeWindow.getHoursBeginInMillis(), ((IDutyHours)o).getTimeWindow().getHoursBeginInMillis());
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/a/c;>;")]
		public List getMultiConstraints()
		{
			return multiConstraints;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/IWorkingHoursLevelConstraint;>;")]
		public List getConstraints()
		{
			return constraints;
		}

		[Signature("(I)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/color/a;>;")]
		public Optional getColorCapacityItemByColorCode(int colorCode)
		{
			// A colour code with no entry gives an empty Optional rather than null.
			return Optional.ofNullable(nodeColorCapacityMap.get(Integer.valueOf(colorCode)));
		}

		[Signature("()Ljava/util/Set<Ljava/lang/Integer;>;")]
		public Set getPresentColorCodes()
		{
			// The key set is a live view of the map, so later map changes show through it.
			return nodeColorCapacityMap.keySet();
		}

		public bool isNodeColorCodingInUse()
		{
			// Reads the list filled by addNodeColorCapacity, not the colour code map.
			return !nodeColorCapacities.isEmpty();
		}

		public bool getIsAvailableForStay()
		{
			return availableForStay;
		}

		public void setIsAvailableForStay(bool isAvailableForStay)
		{
			availableForStay = isAvailableForStay;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLocalFlexTimeMillis()
		{
			return localFlexTimeMillis;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLocalMaxFreePostWorkDrivingTerminationTimeMillis()
		{
			return localMaxFreePostWorkDrivingTerminationTimeMillis;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLocalMaxPillarAfterHoursTime()
		{
			return localMaxPillarAfterHoursTime;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLocalMaxRouteStartReductionTimeMillis()
		{
			return localMaxRouteStartReductionTimeMillis;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLocalMaxRouteStartReductionTimeMillisPillar()
		{
			return localMaxRouteStartReductionTimeMillisPillar;
		}

		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public Optional getLocalStayOutCycle()
		{
			return localStayOutCycle;
		}

		[Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
		public Optional getLocalStayOutCycleStart()
		{
			return localStayOutCycleStart;
		}

		// -1 when no maximum distance is set.
		public double getMaxDistanceKm()
		{
			return maxDistanceKm;
		}

		// -1 when no maximum working time is set.
		public double getMaxHours()
		{
			// Example: a maximum of 8 h 30 min is 30600000 ms, and dividing by 3600000 gives 8.5.
			return maxWorkingTime == null ? -1.0 : maxWorkingTime.toMillis() / 3600000.0;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/draravan/jopt/member/unit/color/a;>;")]
		public Map getNodeColorCapacityMap()
		{
			return nodeColorCapacityMap;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public Map getQualifications()
		{
			return qualifications;
		}

		public bool isClosedRoute()
		{
			return closedRoute;
		}

		public void setIsClosedRoute(bool isClosedRoute)
		{
			closedRoute = isClosedRoute;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isLocalOnlyApplyFreePostWorkDrivingOnOvertime()
		{
			return localOnlyApplyFreePostWorkDrivingOnOvertime;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isLocalReductionTimeIncludedInWorkingTime()
		{
			return localReductionTimeIncludedInWorkingTime;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isLocalReductionTimeOnlyUsedForDriving()
		{
			return localReductionTimeOnlyUsedForDriving;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isLocalReductionTimeOnlyUsedForDrivingPillar()
		{
			return localReductionTimeOnlyUsedForDrivingPillar;
		}

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		public Optional getConnectionHook(string hookId)
		{
			// Empty both when no hook map exists and when the map has no entry for hookId.
			return connectionHooks.isPresent() ? Optional.ofNullable(((Map)connectionHooks.get()).get(hookId)) : Optional.empty();
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
		public Optional getResourceDepot()
		{
			return resourceDepot;
		}

		public void setResourceDepot(IResourceDepot resourceDepot)
		{
			// Null turns the depot into an empty Optional.
			this.resourceDepot = Optional.ofNullable(resourceDepot);
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getRouteStartShiftMillisHook()
		{
			return routeStartShiftMillisHook;
		}

		public bool setStartTimeHook(Duration startShift)
		{
			// Stores the shift in milliseconds and always returns true; from then on hasHook is
			// true.
			routeStartShiftMillisHook = Optional.of(Long.valueOf(startShift.toMillis()));
			return true;
		}

		public void setMaxWorkingTime(Duration maxWorkingTime)
		{
			this.maxWorkingTime = maxWorkingTime;
		}

		public void setMaxHours(Duration maxHours)
		{
			// Same as setMaxWorkingTime; both write the field getMaxHours reads.
			setMaxWorkingTime(maxHours);
		}

		// Metres, or kilometres when the quantity's unit is km.
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public void setMaxDistance(Quantity maxDistance)
		{
			double value = maxDistance.getValue().doubleValue();
			// The unit is compared by its text, so only a unit printed exactly as km is taken as
			// kilometres; any other is divided by 1000. Example: 25 km stays 25, and 25000 m gives
			// 25.
			maxDistanceKm = "km".Equals(maxDistance.getUnit().toString()) ? value : value / 1000.0;
		}

		public void setLocalStayOutCycleDefinition(Duration stayOutCycle, LocalDate stayOutCycleStart)
		{
			// Optional.of throws NullPointerException on a null argument, so both values must be
			// given.
			localStayOutCycle = Optional.of(stayOutCycle);
			localStayOutCycleStart = Optional.of(stayOutCycleStart);
		}

		public bool setLocalMaxRouteStartReductionTime(Duration reductionTime, bool onlyUsedForDriving)
		{
			// The duration and the driving-only flag are written together; the method always
			// returns true.
			localMaxRouteStartReductionTimeMillis = Optional.of(Long.valueOf(reductionTime.toMillis()));
			localReductionTimeOnlyUsedForDriving = Optional.of(Boolean.valueOf(onlyUsedForDriving));
			return true;
		}

		public bool setLocalMaxRouteStartReductionTimePillar(Duration reductionTime, bool onlyUsedForDriving)
		{
			// Same pairing as the non-pillar setter, written into the pillar fields.
			localMaxRouteStartReductionTimeMillisPillar = Optional.of(Long.valueOf(reductionTime.toMillis()));
			localReductionTimeOnlyUsedForDrivingPillar = Optional.of(Boolean.valueOf(onlyUsedForDriving));
			return true;
		}

		public void setLocalReductionTimeIsIncludedInWorkingTime(bool isIncluded)
		{
			localReductionTimeIncludedInWorkingTime = Optional.of(Boolean.valueOf(isIncluded));
		}

		public bool setLocalFlexTime(Duration flexTime)
		{
			// Replaces any earlier local flex time; always returns true.
			localFlexTimeMillis = Optional.of(Long.valueOf(flexTime.toMillis()));
			return true;
		}

		public bool setLocalMaxFreePostWorkDrivingTerminationTime(Duration terminationTime)
		{
			localMaxFreePostWorkDrivingTerminationTimeMillis = Optional.of(Long.valueOf(terminationTime.toMillis()));
			return true;
		}

		public bool setLocalMaxFreePostWorkDrivingTerminationTime(Duration terminationTime, bool onlyApplyOnOvertime)
		{
			// The overtime flag is written before delegating, and the result is the delegate's
			// true.
			localOnlyApplyFreePostWorkDrivingOnOvertime = Optional.of(Boolean.valueOf(onlyApplyOnOvertime));
			return setLocalMaxFreePostWorkDrivingTerminationTime(terminationTime);
		}

		public bool setLocalMaxPillarAfterHoursTime(Duration afterHoursTime)
		{
			// Replaces any earlier value; always returns true.
			localMaxPillarAfterHoursTime = Optional.of(Long.valueOf(afterHoursTime.toMillis()));
			return true;
		}

		public void addConstraint(IWorkingHoursLevelConstraint constraint)
		{
			constraints.add(constraint);
		}

		public void addConstraint(IWorkingHoursMultiConstraint constraint)
		{
			multiConstraints.add(constraint);
		}

		public void addNodeColorCapacity(com.draravan.jopt.member.unit.color.NodeColorCapacity capacity)
		{
			// Only the list grows here; nodeColorCapacityMap is not touched.
			nodeColorCapacities.add(capacity);
		}

		public void addQualification(IQualification qualification)
		{
			// Class.forType turns the runtime type into its Java Class, which gives one entry per
			// concrete qualification class.
			qualifications.put(Class.forType(qualification.GetType()), qualification);
		}

		public bool hasHook()
		{
			// True when either a route start shift or a connection hook map is present, even an
			// empty map set through setConnectionHooks.
			return routeStartShiftMillisHook.isPresent() || connectionHooks.isPresent();
		}

		// A hook is kept under the id of the element the connection leads to.
		public bool addConnectionHook(INodeConnectorItem connection)
		{
			if (!connectionHooks.isPresent())
			{
				// The map is created on first use; a later hook toward the same element id
				// replaces the earlier one.
				connectionHooks = Optional.of(new HashMap());
			}
			((Map)connectionHooks.get()).put(connection.getToOptimizationElement().getId(), connection);
			return true;
		}

		[Signature("()Ljava/util/Optional<Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;>;")]
		public Optional getConnectionHooks()
		{
			return connectionHooks;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)Z")]
		public bool setConnectionHooks(Map connectionHooks)
		{
			// The given map itself is kept, not a copy, so later changes by the caller show here;
			// null makes the field empty. Always returns true.
			this.connectionHooks = Optional.ofNullable(connectionHooks);
			return true;
		}

		public override string toString()
		{
			// Prints both bounds as Instants in UTC ISO-8601 form, whatever zoneId holds.
			return new StringBuilder("DutyHours[").append(Instant.ofEpochMilli(timeWindow.getHoursBeginInMillis())).append(" - ").append(Instant.ofEpochMilli(timeWindow.getHoursEndInMillis())).append("]").toString();
		}
	}
}
