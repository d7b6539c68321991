/*
 * Models one route: a resource working in one of its working hours, with the stops it visits. The
 * constructor picks the working hours by index and starts a JoinedDetailController at their begin
 * with copied load and capacity. setElements fills the ordered stop list and sorts each stop into
 * pillars, optimizable nodes or fixed nodes, which the getters hand out as live lists. The
 * flex-time, after-hours and reduction getters take each value from the working hours when
 * present, else from the resource.
 */
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.bucket.route
{
	// The route a resource drives in one of its working hours: its stops in order, timed from the
	// working hours' begin. A local value of the working hours overrules the resource's.
	public class LogicEntityRoute : Object, ILogicEntityRoute
	{
		/// <summary>
		/// Read only by toString.
		/// </summary>
		private readonly int id;

		private readonly OptimizationResource resource;

		private readonly int workingHoursIndex;

		/// <summary>
		/// Fixed by workingHoursIndex at construction. The start time, stop time and every local
		/// limit come from it.
		/// </summary>
		private readonly IWorkingHours workingHours;

		private readonly JoinedDetailController joinedDetailController;

		/// <summary>
		/// Holds all stops in order. The three lists below are subsets that setElements keeps in
		/// step with it.
		/// </summary>
		private readonly ArrayList elements = new ArrayList();

		private readonly ArrayList routePillars = new ArrayList();

		private readonly ArrayList routeNoneOptimizableElements = new ArrayList();

		private readonly ArrayList routeOptimizableElements = new ArrayList();

		// The controller starts at the route start with copies of the resource's initial load
		// (empty when it has none) and capacity, so the evaluation leaves the resource unchanged.
		public LogicEntityRoute(int id, OptimizationResource resource, int workingHoursIndex)
		{
			this.id = id;
			this.resource = resource;
			this.workingHoursIndex = workingHoursIndex;
			// Throws when the index is beyond the resource's duty hours.
			workingHours = (IWorkingHours)resource.getDutyHours().get(workingHoursIndex);
			double[] capacity = resource.getCapacity() == null ? null : (double[])resource.getCapacity().Clone();
			// Without an initial load, the load is all zeros sized like the capacity, so a
			// capacity of {10, 5} gives a load of {0, 0}. With neither an initial load nor a
			// capacity, both stay null.
			double[] load = resource.getInitialLoad() != null ? (double[])resource.getInitialLoad().Clone() : capacity == null ? null : new double[capacity.Length];
			// getRouteStartTime reads workingHours, so this line must come after workingHours is
			// assigned.
			joinedDetailController = new JoinedDetailController(getRouteStartTime(), load, capacity);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public List getAllElements()
		{
			return elements;
		}

		// Sets the stops in visiting order and sorts them into pillars, fixed and optimizable ones.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		public void setElements(List elements)
		{
			// Clearing all four lists first makes a repeated call replace the route rather than
			// add to it.
			this.elements.clear();
			routePillars.clear();
			routeNoneOptimizableElements.clear();
			routeOptimizableElements.clear();
			Iterator iterator = elements.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				this.elements.add(element);
				// A pillar never reaches the optimizable test, so it lands only in routePillars.
				if (element is IPillarNode)
				{
					routePillars.add(element);
				}
				else if (element is INode && ((INode)element).isOptimizable())
				{
					routeOptimizableElements.add(element);
				}
				else if (element is INode)
				{
					// Elements that are neither IPillarNode nor INode go into elements only.
					routeNoneOptimizableElements.add(element);
				}
			}
		}

		public IResource getCurrentVisitingResource()
		{
			return resource;
		}

		public int getCurrentVisitingResourceWorkingHoursIndex()
		{
			return workingHoursIndex;
		}

		public IJoinedDetailController getJoinedDetailController()
		{
			return joinedDetailController;
		}

		public long getRouteStartTime()
		{
			return workingHours.getTimeWindow().getHoursBeginInMillis();
		}

		public long getRouteStopTime()
		{
			return workingHours.getTimeWindow().getHoursEndInMillis();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getRouteStartShiftMillisHook()
		{
			return workingHours.getRouteStartShiftMillisHook();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getFlexTimeMillis()
		{
			// The local value wins even when the resource has one. For example, a local 600000 and
			// a resource 900000 give 600000, and an empty local value gives 900000.
			return workingHours.getLocalFlexTimeMillis().isPresent() ? workingHours.getLocalFlexTimeMillis() : resource.getFlexTimeMillis();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxPillarAfterHoursTime()
		{
			return workingHours.getLocalMaxPillarAfterHoursTime().isPresent() ? workingHours.getLocalMaxPillarAfterHoursTime() : resource.getMaxPillarAfterHoursTime();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxRouteStartReductionTimeMillis()
		{
			return workingHours.getLocalMaxRouteStartReductionTimeMillis().isPresent() ? workingHours.getLocalMaxRouteStartReductionTimeMillis() : resource.getMaxRouteStartReductionTimeMillis();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxRouteStartReductionTimeMillisPillar()
		{
			return workingHours.getLocalMaxRouteStartReductionTimeMillisPillar().isPresent() ? workingHours.getLocalMaxRouteStartReductionTimeMillisPillar() : resource.getMaxRouteStartReductionTimeMillisPillar();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isReductionTimeOnlyUsedForDriving()
		{
			return workingHours.isLocalReductionTimeOnlyUsedForDriving().isPresent() ? workingHours.isLocalReductionTimeOnlyUsedForDriving() : resource.isReductionTimeOnlyUsedForDriving();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isReductionTimeOnlyUsedForDrivingPillar()
		{
			return workingHours.isLocalReductionTimeOnlyUsedForDrivingPillar().isPresent() ? workingHours.isLocalReductionTimeOnlyUsedForDrivingPillar() : resource.isReductionTimeOnlyUsedForDrivingPillar();
		}

		public bool hasRoutePillars()
		{
			// True once setElements has seen at least one IPillarNode.
			return !routePillars.isEmpty();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		public List getRoutePillars()
		{
			return routePillars;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public List getRouteNoneOptimizableElements()
		{
			return routeNoneOptimizableElements;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public List getRouteOptimizableElements()
		{
			return routeOptimizableElements;
		}

		// The latest end of the pillar's duty hours, less its visit when the duty hours must hold
		// the visit.
		public long getPillarLatestEffectiveArrivalOffsetCorrected(IPillarNode pillar)
		{
			// Because it starts at long.MinValue, a pillar without duty hours returns
			// long.MinValue.
			long latestArrival = long.MinValue;
			// The visit duration is multiplied by 1000 before it is subtracted from the
			// millisecond ends.
			long visitDuration = pillar.isDutyHoursIncludesVisitDuration() ? pillar.getVisitDuration(this) * 1000L : 0L;
			Iterator iterator = pillar.getDutyHours().iterator();
			while (iterator.hasNext())
			{
				// For example, an end of 36000000 and a 600-unit visit give 36000000 - 600000 =
				// 35400000. The maximum over all duty hours is kept.
				long arrival = ((IDutyHours)iterator.next()).getTimeWindow().getHoursEndInMillis() - visitDuration;
				if (arrival > latestArrival)
				{
					latestArrival = arrival;
				}
			}
			return latestArrival;
		}

		public override string toString()
		{
			// The stops print through their own toString, which in OptimizationElement is the type
			// name followed by the id in brackets.
			return new StringBuilder("LogicEntityRoute[").append(id).append(", ").append(resource.getId()).append(", ").append(elements).append("]").toString();
		}
	}
}
