/*
 * Turns a config Node into the node the optimization works on, either directly or through of(),
 * which picks the pillar subclass. The constructor hands the id, location, GeoNode position and
 * opening hours, converted to DutyHours, to the base class. It then copies durations as whole
 * seconds, the load as a double array and each optional section only when present. getDutyHours
 * serves either all duty hours or a subset chosen by tempSetActiveDutyHours until
 * resetDutyHoursTempActivation clears it. Constraint, relation, violation and slave-node lists are
 * returned as the live lists, so callers change the node through them.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.filter.auto.collecting;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.relation.node2node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.node
{
	// A node of an optimization, made from a config Node: its opening hours as duty hours, its
	// visit durations in seconds, its place, load and timing flags.
	public class OptimizationNode : OptimizationElement, INode
	{
		/// <summary>
		/// Null means no temporary selection, and getDutyHours then falls back to the originals.
		/// </summary>
		private List activeDutyHours;

		/// <summary>
		/// Seconds before any per-resource scaling; getVisitDuration applies the resource's
		/// efficiency.
		/// </summary>
		private int visitDuration;

		/// <summary>
		/// Seconds; written together with useJointVisitDuration by setJointVisitDuration.
		/// </summary>
		private int jointVisitDuration;

		private bool useJointVisitDuration;

		private int minVisitDuration;

		/// <summary>
		/// Null when the config had no load; setLoad can replace it without updating
		/// totalLoadDimension.
		/// </summary>
		private double[] load;

		private bool unloadAll;

		/// <summary>
		/// Stays -1 unless a LoadDimension or setUnloadAllDimension gives a dimension.
		/// </summary>
		private int unloadAllDimension = -1;

		/// <summary>
		/// Length of the load array by default, overridden by a config LoadDimension.
		/// </summary>
		private int totalLoadDimension;

		private bool waitOnEarlyArrival;

		private bool waitOnEarlyArrivalFirstNode;

		private bool dutyHoursIncludesVisitDuration;

		private bool optimizable;

		/// <summary>
		/// Holds a Long when set; taken as it is from the config's Optional.
		/// </summary>
		private Optional lockdownTime;

		private int importance;

		private int firstNodeInRouteImportance;

		private int lastNodeInRouteImportance;

		private bool causingIdleTimeCost;

		private bool optional;

		private bool stayNode;

		private bool workNode;

		private bool unassigned;

		private bool offeredNode;

		/// <summary>
		/// Stays 1.0 unless the config marks the node as offered or the setter changes it.
		/// </summary>
		private double individualOfferedNodeMultiplier = 1.0;

		/// <summary>
		/// Counts down through decrementCurrentAutoFilterProtectedExecutions and stops at 0; above
		/// 0 the node counts as protected.
		/// </summary>
		private int currentLeftAutoFilterProtectedExecutions;

		private bool routeDependentVisitDuration;

		private bool returnStart;

		/// <summary>
		/// ZERO until setIsReturnStart stores a stay duration.
		/// </summary>
		private Duration stayAtStartDuration = Duration.ZERO;

		private INodeColor nodeColor;

		/// <summary>
		/// Taken as it is from the config; setNodeDepot turns null into empty.
		/// </summary>
		private Optional nodeDepot;

		private readonly ArrayList constraints = new ArrayList();

		/// <summary>
		/// The setter stores the caller's list itself, replacing this default.
		/// </summary>
		private List autoFilterConstraints = new ArrayList();

		private readonly ArrayList node2NodeRelations = new ArrayList();

		private readonly ArrayList violations = new ArrayList();

		private readonly ArrayList subsequentSlaveNodes = new ArrayList();

		/// <summary>
		/// Returned directly, so callers fill and clear it through the getter.
		/// </summary>
		private readonly ArrayList lastKnownAttachedAndRemovedResIds = new ArrayList();

		/// <summary>
		/// The base class gets an empty position for any node type other than GeoNode.
		/// </summary>
		public OptimizationNode(Node node) : base(node.id(), node.locationId(), node.type() is GeoNode ? Optional.of(((GeoNode)node.type()).position()) : Optional.empty(), toDutyHours(node.openingHours()))
		{
			// getSeconds drops the fraction, so 90.7 s becomes 90, and the long is then narrowed
			// to int.
			visitDuration = (int)node.visitDuration().getSeconds();
			setJointVisitDuration(node.jointVisitDuration());
			minVisitDuration = (int)node.minVisitDuration().getSeconds();
			// An empty load leaves load null, so totalLoadDimension below becomes 0.
			if (!node.load().isEmpty())
			{
				load = new double[node.load().size()];
				for (int dimension = 0; dimension < load.Length; dimension++)
				{
					load[dimension] = ((Number)node.load().get(dimension)).doubleValue();
				}
			}
			// Example: a load of [3, 5] gives 2.
			totalLoadDimension = load == null ? 0 : load.Length;
			// A config LoadDimension wins over the count from the load array, even when the two
			// differ.
			if (node.loadDimension().isPresent())
			{
				LoadDimension loadDimension = (LoadDimension)node.loadDimension().get();
				unloadAll = loadDimension.unloadAll();
				unloadAllDimension = loadDimension.unloadAllDimension();
				totalLoadDimension = loadDimension.totalLoadDimension();
			}
			waitOnEarlyArrival = node.isWaitOnEarlyArrival();
			waitOnEarlyArrivalFirstNode = node.isWaitOnEarlyArrivalFirstNode();
			dutyHoursIncludesVisitDuration = node.isOpeningHoursIncludesDuration();
			optimizable = node.isOptimizable();
			lockdownTime = node.lockdownTime();
			importance = node.priority();
			firstNodeInRouteImportance = node.priorityFirst();
			lastNodeInRouteImportance = node.priorityLast();
			setFixCost(node.fixCost().doubleValue());
			causingIdleTimeCost = node.isCausingIdleTimeCost();
			optional = node.isOptional();
			stayNode = node.isStayNode();
			workNode = node.isWorkNode();
			unassigned = node.isUnassigned();
			// Only a present OfferedNode section marks the node as offered and sets its
			// multiplier.
			if (node.offeredNode().isPresent())
			{
				offeredNode = true;
				individualOfferedNodeMultiplier = ((OfferedNode)node.offeredNode().get()).individualMultiplier();
			}
			// The configured minimum becomes the starting value of the countdown.
			currentLeftAutoFilterProtectedExecutions = node.minAutoFilterProtectedExecutions();
			routeDependentVisitDuration = node.routeDependentVisitDuration();
			// A present return duration turns returnStart on and stores that duration.
			if (node.returnStartDuration().isPresent())
			{
				setIsReturnStart((Duration)node.returnStartDuration().get());
			}
			nodeDepot = node.nodeDepot();
		}

		/// <summary>
		/// Keeps the config order, which the indices given to tempSetActiveDutyHours refer to.
		/// </summary>
		private static ArrayList toDutyHours(List openingHours)
		{
			ArrayList dutyHours = new ArrayList();
			Iterator iterator = openingHours.iterator();
			while (iterator.hasNext())
			{
				dutyHours.add(new DutyHours((OpeningHours)iterator.next()));
			}
			return dutyHours;
		}

		// The node of a config Node: a pillar node for a GeoNode or EventNode with a pillar, else a
		// plain node.
		public static OptimizationNode of(Node node)
		{
			// && binds tighter than ||, so either a GeoNode or an EventNode with a pillar node
			// yields the pillar subclass.
			if (node.type() is GeoNode && ((GeoNode)node.type()).pillarNode().isPresent() || node.type() is EventNode && ((EventNode)node.type()).pillarNode().isPresent())
			{
				return new OptimizationPillarNode(node);
			}
			return new OptimizationNode(node);
		}

		// The active duty hours: all of them, or those chosen by tempSetActiveDutyHours.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		public override List getDutyHours()
		{
			// The test is for null, not for empty: a selection that matched no index gives an
			// empty list, which is returned as is.
			return activeDutyHours != null ? activeDutyHours : getOriginalDutyHours();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		public List getOriginalDutyHours()
		{
			// Calls the base method directly, so the temporary selection is bypassed.
			return base.getDutyHours();
		}

		public void resetDutyHoursTempActivation()
		{
			activeDutyHours = null;
		}

		[Signature("(Ljava/util/Set<Ljava/lang/Integer;>;)V")]
		public void tempSetActiveDutyHours(Set activeIndices)
		{
			// Always selects from the originals, so repeated calls replace the selection rather
			// than narrow it. Example: three duty hours with indices {0, 2} keep the first and
			// third; an index of 5 matches nothing and is ignored.
			List originalDutyHours = getOriginalDutyHours();
			ArrayList active = new ArrayList();
			for (int index = 0; index < originalDutyHours.size(); index++)
			{
				if (activeIndices.contains(Integer.valueOf(index)))
				{
					active.add(originalDutyHours.get(index));
				}
			}
			activeDutyHours = active;
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		public Optional getNodeDepot()
		{
			return nodeDepot;
		}

		public void setNodeDepot(INodeDepot nodeDepot)
		{
			this.nodeDepot = Optional.ofNullable(nodeDepot);
		}

		public Duration getStayAtStartDuration()
		{
			return stayAtStartDuration;
		}

		public bool isReturnStart()
		{
			return returnStart;
		}

		/// <summary>
		/// Turns returnStart on and stores the stay in one step; always returns true.
		/// </summary>
		public bool setIsReturnStart(Duration stayAtStartDuration)
		{
			returnStart = true;
			this.stayAtStartDuration = stayAtStartDuration;
			return true;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public List getSubsequentSlaveNodes()
		{
			return subsequentSlaveNodes;
		}

		public void addSubsequentSlaveNode(INode slaveNode)
		{
			subsequentSlaveNodes.add(slaveNode);
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)V")]
		public void addSubsequentSlaveNodes(List slaveNodes)
		{
			subsequentSlaveNodes.addAll(slaveNodes);
		}

		public void resetSubsequentSlaveNodes()
		{
			subsequentSlaveNodes.clear();
		}

		/// <summary>
		/// Stops at the first relation that needs a full job-level evaluation; no relations gives
		/// false.
		/// </summary>
		public bool hasFullJobLevelRelations()
		{
			Iterator iterator = node2NodeRelations.iterator();
			while (iterator.hasNext())
			{
				if (((INode2NodeRelation)iterator.next()).needsFullJobLevelEvaluation())
				{
					return true;
				}
			}
			return false;
		}

		public bool hasRelations()
		{
			return !node2NodeRelations.isEmpty();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;>;")]
		public List getNode2NodeRelations()
		{
			return node2NodeRelations;
		}

		public void addNode2NodeRelation(INode2NodeRelation relation)
		{
			node2NodeRelations.add(relation);
		}

		public bool removeNode2NodeRelations(INode2NodeRelation relation)
		{
			// Removes the first entry equal to relation and reports whether one was found.
			return node2NodeRelations.remove(relation);
		}

		public void detachNodeRelations()
		{
			node2NodeRelations.clear();
		}

		// Divided by the visiting resource's overall visit duration efficiency.
		public int getVisitDuration(ILogicEntityRoute route)
		{
			// Example: 600 s with an efficiency of 1.2 gives 500, and with 0.8 gives 750; the int
			// cast drops any fraction. A route whose current visiting resource is not an
			// OptimizationResource gets the base duration.
			return route.getCurrentVisitingResource() is OptimizationResource ? (int)(visitDuration / ((OptimizationResource)route.getCurrentVisitingResource()).getOverallVisitDurationEfficiency()) : visitDuration;
		}

		public int getBaseVisitDuration()
		{
			return visitDuration;
		}

		public void setVisitDuration(int visitDuration)
		{
			this.visitDuration = visitDuration;
		}

		/// <summary>
		/// Returns the stored seconds for any route.
		/// </summary>
		public int getJointVisitDuration(ILogicEntityRoute route)
		{
			return jointVisitDuration;
		}

		public int getBaseJointVisitDuration()
		{
			return jointVisitDuration;
		}

		// A joint visit duration is used once one is set; zero means none.
		public void setJointVisitDuration(Duration jointVisitDuration)
		{
			// Example: 120 s stores 120 and turns the flag on; Duration.ZERO stores 0 and turns it
			// off. A duration under one second stores 0 with the flag on, since isZero looks at
			// the full duration.
			this.jointVisitDuration = (int)jointVisitDuration.getSeconds();
			useJointVisitDuration = !jointVisitDuration.isZero();
		}

		public bool isUseJointVisitDuration()
		{
			return useJointVisitDuration;
		}

		public int getMinVisitDuration()
		{
			return minVisitDuration;
		}

		public void setMinimalVisitDuration(Duration minimalVisitDuration)
		{
			// Whole seconds; any fraction is dropped.
			minVisitDuration = (int)minimalVisitDuration.getSeconds();
		}

		public bool hasRouteDependentVisitDuration()
		{
			return routeDependentVisitDuration;
		}

		public void setHasRouteDependentVisitDuration(bool hasRouteDependentVisitDuration)
		{
			routeDependentVisitDuration = hasRouteDependentVisitDuration;
		}

		// Null when the node has no load.
		public double[] getLoad()
		{
			return load;
		}

		public void setLoad(double[] load)
		{
			// The array is stored as given; totalLoadDimension keeps its value.
			this.load = load;
		}

		public int getTotalLoadDimension()
		{
			return totalLoadDimension;
		}

		// -1 when no dimension is unloaded.
		public int getUnloadAllDimension()
		{
			return unloadAllDimension;
		}

		public void setUnloadAllDimension(int unloadDimension, int totalLoadDimension)
		{
			// Both values are set in one call.
			unloadAllDimension = unloadDimension;
			this.totalLoadDimension = totalLoadDimension;
		}

		public bool isUnloadAll()
		{
			return unloadAll;
		}

		public void setUnloadAll(bool unloadAll)
		{
			this.unloadAll = unloadAll;
		}

		public bool isDutyHoursIncludesVisitDuration()
		{
			return dutyHoursIncludesVisitDuration;
		}

		public void setIsDutyHoursIncludesVisitDuration(bool includesVisitDuration)
		{
			dutyHoursIncludesVisitDuration = includesVisitDuration;
		}

		public virtual bool isPillarNode()
		{
			return false;
		}

		public bool isWaitOnEarlyArrival()
		{
			return waitOnEarlyArrival;
		}

		public void setWaitOnEarlyArrival(bool waitOnEarlyArrival)
		{
			this.waitOnEarlyArrival = waitOnEarlyArrival;
		}

		public bool isWaitOnEarlyArrivalFirstNode()
		{
			return waitOnEarlyArrivalFirstNode;
		}

		public void setWaitOnEarlyArrivalFirstNode(bool waitOnEarlyArrival)
		{
			waitOnEarlyArrivalFirstNode = waitOnEarlyArrival;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getLockdownTime()
		{
			return lockdownTime;
		}

		public void setLockdownTime(long lockdownTime)
		{
			// Replaces any earlier lockdown time; resetLockdownTime empties it again.
			this.lockdownTime = Optional.of(Long.valueOf(lockdownTime));
		}

		public void resetLockdownTime()
		{
			lockdownTime = Optional.empty();
		}

		public bool isOptimizable()
		{
			return optimizable;
		}

		public void setOptimizable(bool isOptimizable)
		{
			optimizable = isOptimizable;
		}

		public void setOptimizable(bool isOptimizable, bool additionalFlag)
		{
			optimizable = isOptimizable;
		}

		// This library keeps no auto filter, so there is no collector.
		public IAutoFilterViolationAndConstrainCollector getAutoFilterViolationCollector()
		{
			return null;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint;>;)V")]
		public void setAutoFilterConstraints(List autoFilterConstraints)
		{
			// Keeps the caller's list itself, not a copy.
			this.autoFilterConstraints = autoFilterConstraints;
		}

		public int getCurrentLeftAutoFilterProtectedExecutions()
		{
			return currentLeftAutoFilterProtectedExecutions;
		}

		public void setMinAutoFilterProtectedExecutions(int executions)
		{
			// Sets the countdown directly, so calling it again restarts protection from the given
			// value.
			currentLeftAutoFilterProtectedExecutions = executions;
		}

		public int decrementCurrentAutoFilterProtectedExecutions()
		{
			// The guard keeps the counter from going below 0. Example: 2 becomes 1, then 0, and
			// further calls return 0.
			if (currentLeftAutoFilterProtectedExecutions > 0)
			{
				currentLeftAutoFilterProtectedExecutions--;
			}
			return currentLeftAutoFilterProtectedExecutions;
		}

		public bool isAutoFilterProtected()
		{
			// True while the countdown is above 0.
			return currentLeftAutoFilterProtectedExecutions > 0;
		}

		public int getImportance()
		{
			return importance;
		}

		public void setImportance(int importance)
		{
			this.importance = importance;
		}

		public int getFirstNodeInRouteImportance()
		{
			return firstNodeInRouteImportance;
		}

		public void setFirstNodeInRouteImportance(int importance)
		{
			firstNodeInRouteImportance = importance;
		}

		public int getLastNodeInRouteImportance()
		{
			return lastNodeInRouteImportance;
		}

		public void setLastNodeInRouteImportance(int importance)
		{
			lastNodeInRouteImportance = importance;
		}

		public bool isUnassigned()
		{
			return unassigned;
		}

		public void setUnassigned(bool isUnassigned)
		{
			unassigned = isUnassigned;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;")]
		public List getConstraints()
		{
			return constraints;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/IConstraint;>;)V")]
		public void setConstraints(List constraints)
		{
			// Clears first, then copies the given elements; passing this node's own
			// getConstraints() list therefore leaves it empty.
			this.constraints.clear();
			this.constraints.addAll(constraints);
		}

		public void addConstraint(IConstraint constraint)
		{
			constraints.add(constraint);
		}

		public bool removeConstraint(IConstraint constraint)
		{
			// Removes only the first equal entry.
			return constraints.remove(constraint);
		}

		// No constraint of this library is bound to a resource, so there is nothing to detach.
		public void detachResourceConstraints()
		{
		}

		/// <summary>
		/// Nothing is done for any resource id.
		/// </summary>
		public void detachResourceConstraints(string resourceId)
		{
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public List getLastKnownAttachedAndRemovedResIds()
		{
			// The live list is returned as is.
			return lastKnownAttachedAndRemovedResIds;
		}

		public double getIndividualOfferedNodeMultiplier()
		{
			return individualOfferedNodeMultiplier;
		}

		public void setIndividualOfferedNodeMultiplier(double multiplier)
		{
			individualOfferedNodeMultiplier = multiplier;
		}

		public bool isOfferedNode()
		{
			return offeredNode;
		}

		public void setIsOfferedNode(bool isOfferedNode)
		{
			offeredNode = isOfferedNode;
		}

		public bool isCausingIdleTimeCost()
		{
			return causingIdleTimeCost;
		}

		public void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost)
		{
			causingIdleTimeCost = isCausingIdleTimeCost;
		}

		public bool isOptional()
		{
			return optional;
		}

		public void setIsOptional(bool isOptional)
		{
			optional = isOptional;
		}

		public bool isStayNode()
		{
			return stayNode;
		}

		public void setIsStayNode(bool isStayNode)
		{
			stayNode = isStayNode;
		}

		public bool isWorkNode()
		{
			return workNode;
		}

		public void setIsWorkNode(bool isWorkNode)
		{
			workNode = isWorkNode;
		}

		// Null until a colour is set.
		public INodeColor getNodeColor()
		{
			return nodeColor;
		}

		public void setNodeColor(INodeColor nodeColor)
		{
			this.nodeColor = nodeColor;
		}

		public void addViolation(IViolation violation)
		{
			// Appended without any duplicate check; getViolations returns this same live list.
			violations.add(violation);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public List getViolations()
		{
			return violations;
		}
	}
}
