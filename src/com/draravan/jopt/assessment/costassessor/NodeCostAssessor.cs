/*
 * Works out when a node on a route is reached, whether that falls inside one of its duty-hours
 * windows, and how a visit changes the visiting resource's load and capacity, writing every result
 * into a caller-supplied EvaluatedNodeDataHolder. EvaluateNodeArrival first picks the best
 * duty-hours window, then refines the holder in stages: flex time on the first leg, route-start
 * reduction ("white space"), forgiving lateness that the visit itself causes, a 500 ms tolerance,
 * and a connection-related late margin for IPillarTimeWindowGeoNode nodes. Later stages read
 * holder values written by earlier ones, so their order matters. ApplyVisitorLoad changes the load
 * array held by the route's joined detail controller in place, through either ApplyUnloadAll or
 * ApplyNodeLoad, and writes it back.
 */
using System;
using System.Runtime.CompilerServices;

using com.draravan.jopt.assessment.costassessor;

using IKVM.Attributes;

using ikvm.@internal;

using Array = java.lang.reflect.Array;

using IKVM.Runtime;

namespace com.draravan.jopt.assessment.costassessor
{
	/// <summary>
	/// Its only own state is two settable references; the evaluation methods take everything else
	/// from their arguments and from the route and node they are given.
	/// </summary>
	public sealed class NodeCostAssessor : java.lang.Object, CostAssessor
	{
		[MethodImpl(MethodImplOptions.NoInlining)]

		public NodeCostAssessor()
		{
		}

		/// <summary>
		/// Null until SetCostAssessor is called; GetCostAssessor returns it unchanged.
		/// </summary>
		private IEntityCostAssessor costAssessor;

		/// <summary>
		/// May be null; GetOptimization wraps it with Optional.ofNullable, so callers see an empty
		/// Optional instead of null.
		/// </summary>
		private com.draravan.jopt.framework.body.IOptimization optimization;


		public void SetCostAssessor(IEntityCostAssessor entityCostAssessor)
		{
			costAssessor = entityCostAssessor;
		}


		public IEntityCostAssessor GetCostAssessor()
		{
			return costAssessor;
		}


		public void SetOptimization(com.draravan.jopt.framework.body.IOptimization optimization)
		{
			this.optimization = optimization;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]

		public java.util.Optional GetOptimization()
		{
			return java.util.Optional.ofNullable(optimization);
		}

		/// <summary>
		/// Times are in milliseconds, while node visit durations are multiplied by 1000, so they
		/// are read as seconds. The holder passed in is filled and returned as the same instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]

		public EvaluatedNodeDataHolder EvaluateNodeArrival(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double distance, long transitionTime, com.draravan.jopt.member.unit.node.INode node, EvaluatedNodeDataHolder holder, long previousDepartureTime, bool fromRouteStart)
		{
			// For example, a previous departure at 36,000,000 plus a 900,000 transition gives an
			// arrival at 36,900,000.
			long arrivalTime = previousDepartureTime + transitionTime;
			// Only the first leg of the route can be moved by the route start shift hook.
			if (fromRouteStart)
			{
				java.util.Optional startShift = route.getRouteStartShiftMillisHook();
				if (startShift.isPresent())
				{
					arrivalTime += ((java.lang.Long)startShift.get()).longValue();
				}
			}
			long visitDuration;
			// The joint visit duration is used only when the node opts in and the distance is
			// within the configured radius; a 300 s duration becomes 300,000 ms.
			if (distance > propertyProvider.getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter() || !node.isUseJointVisitDuration())
			{
				visitDuration = node.getVisitDuration(route) * 1000L;
			}
			else
			{
				visitDuration = node.getJointVisitDuration(route) * 1000L;
			}
			bool waitOnEarlyArrival = node.isWaitOnEarlyArrival();
			// The first-node flag is consulted only when the general wait flag is false.
			if (!waitOnEarlyArrival && holder.isFirstNode())
			{
				waitOnEarlyArrival = node.isWaitOnEarlyArrivalFirstNode();
			}
			bool dutyHoursIncludeVisit = node.isDutyHoursIncludesVisitDuration();
			bool inTime = false;
			long departureTime = 0L;
			long earlyDepartureTime = 0L;
			long lateDepartureTime = 0L;
			int hoursIndex = 0;
			int earlyIndex = 0;
			int lateIndex = 0;
			int chosenIndex = 0;
			// Both start at long.MaxValue so that the first early or late window found is accepted
			// as the best so far.
			long lateDeviation = long.MaxValue;
			long earlyDeviation = long.MaxValue;
			long idleTime = 0L;
			// Windows are checked in list order, and the first one that fits stops the loop;
			// otherwise the best early and the best late candidates are kept.
			java.util.Iterator iterator = ((com.draravan.jopt.member.unit.IOptimizationElement)node).getDutyHours().iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.unit.hours.IDutyHours dutyHours = (com.draravan.jopt.member.unit.hours.IDutyHours)iterator.next();
				long hoursBegin = dutyHours.getTimeWindow().getHoursBeginInMillis();
				long hoursEnd = dutyHours.getTimeWindow().getHoursEndInMillis();
				// A negative sinceBegin means the arrival is before the window opens, and a
				// negative untilEnd means the visit ends after it closes. For a 9:00–17:00 window,
				// an 8:30 arrival and a one-hour visit, sinceBegin is -30 min and untilEnd is 7.5
				// h.
				long sinceBegin = arrivalTime - hoursBegin;
				long untilEnd = hoursEnd - (arrivalTime + visitDuration);
				long pillarAfterHours = 0L;
				if (node.isPillarNode() && route.getMaxPillarAfterHoursTime().isPresent())
				{
					pillarAfterHours = ((java.lang.Long)route.getMaxPillarAfterHoursTime().get()).longValue();
				}
				long waitTime;
				// Waiting is allowed only when the route stop time reaches the window begin minus
				// any after-hours allowance; waiting moves the visit to the begin, so in the
				// example untilEnd drops to 7 h and waitTime is 30 min.
				if (waitOnEarlyArrival && sinceBegin < 0L && route.getRouteStopTime() >= hoursBegin - pillarAfterHours)
				{
					untilEnd += sinceBegin;
					waitTime = -sinceBegin;
					sinceBegin = 0L;
				}
				else
				{
					waitTime = 0L;
				}
				// Because waitTime must be zero, a window reached only by waiting never counts as
				// in time here; it falls through and is flagged early.
				if (sinceBegin >= 0L && untilEnd >= 0L && waitTime == 0L)
				{
					inTime = true;
					lateDeviation = -untilEnd;
					earlyDeviation = -sinceBegin;
					chosenIndex = hoursIndex;
					idleTime = waitTime;
					departureTime = arrivalTime + visitDuration + idleTime;
					break;
				}
				inTime = false;
				bool isLate = false;
				bool isEarly = false;
				if (sinceBegin < 0L || waitTime > 0L)
				{
					isEarly = true;
				}
				if (untilEnd < 0L)
				{
					isLate = true;
				}
				// idleTime carries over between iterations and between the late and early
				// candidates, so a wait recorded for one affects the comparison for the other.
				if (-untilEnd + waitTime - idleTime < lateDeviation && isLate)
				{
					lateDeviation = -untilEnd;
					lateIndex = hoursIndex;
					if (waitTime > 0L)
					{
						idleTime = waitTime;
					}
					lateDepartureTime = arrivalTime + visitDuration + idleTime;
				}
				if (-sinceBegin + waitTime - idleTime < earlyDeviation && isEarly)
				{
					earlyDeviation = -sinceBegin;
					earlyIndex = hoursIndex;
					if (waitTime > 0L)
					{
						idleTime = waitTime;
					}
					earlyDepartureTime = arrivalTime + visitDuration + idleTime;
				}
				hoursIndex++;
			}
			// An in-time window wins; otherwise the smaller deviation is chosen, a tie goes to
			// early, and the deviation not chosen is set to zero. With no duty hours at all, both
			// deviations stay at long.MaxValue, the early branch is taken and departureTime stays
			// 0.
			if (inTime)
			{
				holder.setIsLate(false);
				holder.setIsEarly(false);
				holder.setIsInTime(true);
			}
			else if (earlyDeviation <= lateDeviation)
			{
				chosenIndex = earlyIndex;
				departureTime = earlyDepartureTime;
				lateDeviation = 0L;
				holder.setIsLate(false);
				holder.setIsEarly(true);
				holder.setIsInTime(false);
			}
			else
			{
				chosenIndex = lateIndex;
				departureTime = lateDepartureTime;
				earlyDeviation = 0L;
				holder.setIsLate(true);
				holder.setIsEarly(false);
				holder.setIsInTime(false);
			}
			holder.setNode(node);
			holder.setChoosenOpeningHourIndex(chosenIndex);
			// The working-hours index is taken from the route as it is, not computed here.
			holder.setChoosenWorkingHoursIndex(route.getCurrentVisitingResourceWorkingHoursIndex());
			holder.setLateDeviation(lateDeviation);
			holder.setEarlyDeviation(earlyDeviation);
			holder.setIdleTime(idleTime);
			holder.setDepartureTime(departureTime);
			holder.setProductiveVisitDuration(visitDuration);
			holder.setArrivalTime(arrivalTime);
			if (fromRouteStart)
			{
				// On the first leg, flex time turns idle time into a later arrival. With 20 min
				// idle and 30 min flex, remainingIdle is -10 min, so arrival moves 20 min and the
				// holder becomes in time; with 40 min idle, arrival moves 30 min and 10 min of
				// idle remain.
				java.util.Optional flexTime = route.getFlexTimeMillis();
				if (flexTime.isPresent() && ((java.lang.Long)flexTime.get()).longValue() > 0L && holder.isEarly())
				{
					long flexMillis = ((java.lang.Long)flexTime.get()).longValue();
					long remainingIdle = idleTime - flexMillis;
					if (remainingIdle <= 0L)
					{
						holder.setArrivalTime(holder.getArrivalTime() + idleTime);
						holder.setFlexTimeUsage(idleTime);
						holder.setIdleTime(0L);
						holder.setIsEarly(false);
						holder.setIsInTime(true);
					}
					else
					{
						holder.setArrivalTime(holder.getArrivalTime() + flexMillis);
						holder.setFlexTimeUsage(flexMillis);
						holder.setIdleTime(remainingIdle);
					}
				}
			}
			// Mode 0 means no reduction is configured, 1 only the general one, 2 both, and 3 only
			// the pillar variant.
			int reductionMode = 0;
			bool hasReduction = route.getMaxRouteStartReductionTimeMillis().isPresent();
			bool hasPillarReduction = route.getMaxRouteStartReductionTimeMillisPillar().isPresent();
			if (hasReduction && !hasPillarReduction)
			{
				reductionMode = 1;
			}
			else if (hasReduction && hasPillarReduction)
			{
				reductionMode = 2;
			}
			else if (!hasReduction && hasPillarReduction)
			{
				reductionMode = 3;
			}
			java.util.Optional maxReduction = java.util.Optional.empty();
			java.util.Optional reductionOnlyForDriving = java.util.Optional.empty();
			bool applyReduction = false;
			bool useNodeReduction = false;
			bool usePillarReduction = false;
			// In mode 1 the reduction applies only on the first leg, and the general values are
			// read whatever the node kind.
			if (reductionMode == 1)
			{
				if (fromRouteStart)
				{
					maxReduction = route.getMaxRouteStartReductionTimeMillis();
					reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDriving();
				}
				applyReduction = fromRouteStart;
				if (applyReduction)
				{
					if (node.isPillarNode())
					{
						usePillarReduction = true;
					}
					else
					{
						useNodeReduction = true;
					}
				}
			}
			// In modes 2 and 3 the first leg always applies. Later legs apply only for the first
			// pillar, or, on a route with pillars, for the first non-optimizable element, or for
			// the first optimizable element if there are no non-optimizable ones.
			if (reductionMode == 2 || reductionMode == 3)
			{
				if (fromRouteStart && !node.isPillarNode())
				{
					applyReduction = true;
					useNodeReduction = true;
				}
				else if (fromRouteStart && node.isPillarNode())
				{
					applyReduction = true;
					usePillarReduction = true;
				}
				else if (!fromRouteStart && !node.isPillarNode() && route.hasRoutePillars())
				{
					if (!route.getRouteNoneOptimizableElements().isEmpty())
					{
						bool isFirstElement = java.lang.Object.instancehelper_equals(route.getRouteNoneOptimizableElements().get(0), node);
						applyReduction = isFirstElement;
						useNodeReduction = isFirstElement;
					}
					else if (!route.getRouteOptimizableElements().isEmpty())
					{
						bool isFirstElement = java.lang.Object.instancehelper_equals(route.getRouteOptimizableElements().get(0), node);
						applyReduction = isFirstElement;
						useNodeReduction = isFirstElement;
					}
				}
				else if (!fromRouteStart && node.isPillarNode())
				{
					bool isFirstPillar = java.lang.Object.instancehelper_equals(route.getRoutePillars().get(0), node);
					applyReduction = isFirstPillar;
					usePillarReduction = isFirstPillar;
				}
				// Mode 2 reads the values that match the node kind; mode 3 reads only pillar
				// values, so a non-pillar node in mode 3 is left with an empty maxReduction.
				if (applyReduction)
				{
					if (reductionMode == 2)
					{
						if (useNodeReduction)
						{
							maxReduction = route.getMaxRouteStartReductionTimeMillis();
							reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDriving();
						}
						else if (usePillarReduction)
						{
							maxReduction = route.getMaxRouteStartReductionTimeMillisPillar();
							reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDrivingPillar();
						}
					}
					if (reductionMode == 3 && usePillarReduction)
					{
						maxReduction = route.getMaxRouteStartReductionTimeMillisPillar();
						reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDrivingPillar();
					}
				}
			}
			// whiteSpace is how far the arrival is pushed later to keep the reduction within its
			// limit.
			long whiteSpace = 0L;
			if (applyReduction)
			{
				if (!fromRouteStart && maxReduction.isPresent())
				{
					long startOffset = holder.getArrivalTime() - route.getRouteStartTime();
					bool onlyForDriving = true;
					long maxReductionMillis = ((java.lang.Long)maxReduction.get()).longValue();
					if (reductionOnlyForDriving.isPresent())
					{
						onlyForDriving = ((java.lang.Boolean)reductionOnlyForDriving.get()).booleanValue();
					}
					// For example, with startOffset at or above zero, a 50 min transition and a 30
					// min maximum, whiteSpace is -20 min, which the positive check below ignores;
					// with startOffset -10 min and a 20 min transition, it is 10 min.
					if (onlyForDriving)
					{
						if (startOffset >= 0L && transitionTime <= maxReductionMillis)
						{
							whiteSpace = 0L;
						}
						else if (startOffset >= 0L && transitionTime > maxReductionMillis)
						{
							whiteSpace = maxReductionMillis - transitionTime;
						}
						else if (startOffset < 0L && transitionTime <= maxReductionMillis)
						{
							whiteSpace = -startOffset;
						}
						else if (startOffset < 0L && transitionTime > maxReductionMillis)
						{
							long excess = transitionTime - maxReductionMillis;
							whiteSpace = -startOffset + excess;
						}
					}
					else
					{
						// Here the offset is measured at departure: leaving 50 min before route
						// start with a 30 min maximum gives 20 min of white space.
						long offsetBeforeTransition = holder.getArrivalTime() - transitionTime - route.getRouteStartTime();
						if (-offsetBeforeTransition <= maxReductionMillis)
						{
							whiteSpace = 0L;
						}
						else if (-offsetBeforeTransition > maxReductionMillis)
						{
							whiteSpace = -offsetBeforeTransition - maxReductionMillis;
						}
					}
				}
				else if (!fromRouteStart)
				{
					// Without a maximum, the arrival is pushed so that the departure is not before
					// route start.
					long startOffset = holder.getArrivalTime() - transitionTime - route.getRouteStartTime();
					if (startOffset < 0L)
					{
						whiteSpace = -startOffset;
					}
				}
				// Positive white space first uses up idle time and early deviation, then adds to
				// lateness, because the arrival moves later.
				if (whiteSpace > 0L)
				{
					long earlyDeviationBefore = holder.getEarlyDeviation();
					long idleBefore = holder.getIdleTime();
					if (holder.isEarly())
					{
						long remainingIdle = idleBefore - whiteSpace;
						if (remainingIdle > 0L)
						{
							holder.setIdleTime(remainingIdle);
							holder.setIsIdling(true);
						}
						else
						{
							holder.setIdleTime(0L);
							holder.setIsIdling(false);
							holder.setIsInTime(true);
						}
						long remainingEarly = earlyDeviationBefore - whiteSpace;
						if (remainingEarly > 0L)
						{
							holder.setEarlyDeviation(remainingEarly);
							holder.setIsEarly(true);
						}
						else
						{
							holder.setEarlyDeviation(0L);
							holder.setIsEarly(false);
							holder.setIsInTime(true);
						}
					}
					if (holder.isLate())
					{
						long remainingLate = holder.getLateDeviation() + whiteSpace;
						if (remainingLate <= 0L)
						{
							holder.setLateDeviation(0L);
							holder.setIsLate(false);
							holder.setIsInTime(true);
						}
						else
						{
							holder.setLateDeviation(remainingLate);
						}
					}
					holder.setArrivalTime(holder.getArrivalTime() + whiteSpace);
					holder.setWhiteSpaceIdleTime(whiteSpace);
					// Departure moves only by the white space beyond the earlier idle time: 10 min
					// idle and 25 min white space move it by 15 min; with no earlier idle time it
					// moves by the full amount.
					if (idleBefore > 0L && holder.getIdleTime() == 0L)
					{
						long remainingIdle = idleBefore - whiteSpace;
						if (remainingIdle < 0L)
						{
							holder.setDepartureTime(holder.getDepartureTime() - remainingIdle);
						}
					}
					if (idleBefore == 0L)
					{
						holder.setDepartureTime(holder.getDepartureTime() + whiteSpace);
					}
				}
				// On the first leg, the arrival is pulled earlier by the smaller of its distance
				// from the chosen window's begin and from route start, capped at the maximum.
				// Arriving at 9:20 with the window at 9:00, route start at 9:05 and a 30 min
				// maximum gives a 15 min shift, recorded as negative flex usage.
				if (fromRouteStart && maxReduction.isPresent() && ((java.lang.Long)maxReduction.get()).longValue() > 0L)
				{
					long maxReductionMillis = ((java.lang.Long)maxReduction.get()).longValue();
					long sinceHoursBegin = holder.getArrivalTime() - ((com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)node).getDutyHours().get(chosenIndex)).getTimeWindow().getHoursBeginInMillis();
					long sinceRouteStart = holder.getArrivalTime() - route.getRouteStartTime();
					bool onlyForDriving = true;
					if (reductionOnlyForDriving.isPresent())
					{
						onlyForDriving = ((java.lang.Boolean)reductionOnlyForDriving.get()).booleanValue();
					}
					// When the reduction is not only for driving, the route-start term becomes the
					// late deviation, capped at the maximum.
					if (!onlyForDriving)
					{
						long currentLateDeviation = holder.getLateDeviation();
						if (currentLateDeviation > maxReductionMillis)
						{
							sinceRouteStart = maxReductionMillis;
						}
						else
						{
							sinceRouteStart = currentLateDeviation;
						}
					}
					long shift = (sinceHoursBegin < sinceRouteStart ? sinceHoursBegin : sinceRouteStart);
					// Integer division means the shift must be at least 2000 ms before anything
					// moves.
					if (shift / 1000L > 1L)
					{
						long shiftMillis;
						if (shift - maxReductionMillis <= 0L)
						{
							shiftMillis = shift;
							holder.setArrivalTime(holder.getArrivalTime() - shiftMillis);
							holder.setFlexTimeUsage(-shiftMillis);
							holder.setDepartureTime(holder.getDepartureTime() - shiftMillis);
						}
						else
						{
							shiftMillis = maxReductionMillis;
							holder.setArrivalTime(holder.getArrivalTime() - shiftMillis);
							holder.setFlexTimeUsage(-shiftMillis);
							holder.setDepartureTime(holder.getDepartureTime() - shiftMillis);
						}
						if (holder.isLate())
						{
							long remainingLate = holder.getLateDeviation() - shiftMillis;
							if (remainingLate <= 0L)
							{
								holder.setLateDeviation(0L);
								holder.setIsLate(false);
								holder.setIsInTime(true);
							}
							else
							{
								holder.setLateDeviation(remainingLate);
							}
						}
					}
				}
			}
			// When duty hours do not have to cover the visit itself, lateness up to the visit
			// duration is forgiven. The reduction uses the holder value, which the shifts above may
			// have changed, not the local lateDeviation.
			if (!dutyHoursIncludeVisit && holder.isLate())
			{
				if (holder.getLateDeviation() <= visitDuration)
				{
					holder.setLateDeviation(0L);
					holder.setIsLate(false);
					holder.setIsEarly(false);
					holder.setIsInTime(true);
				}
				else
				{
					holder.setLateDeviation(holder.getLateDeviation() - visitDuration);
				}
			}
			// This sets the idling flag from the final idle time but never clears it.
			if (holder.getIdleTime() > 0L)
			{
				holder.setIsIdling(true);
			}
			// Deviations under 500 ms only clear the flags; the stored deviation values stay as
			// they are.
			if (holder.isLate() && holder.getLateDeviation() < 500L)
			{
				holder.setIsLate(false);
			}
			if (holder.isEarly() && holder.getEarlyDeviation() < 500L)
			{
				holder.setIsEarly(false);
			}
			// This only ever sets in-time to true; it never resets it to false.
			if (!holder.isEarly() && !holder.isLate())
			{
				holder.setIsInTime(true);
			}
			// The margin depends on the transition time and is capped by it. With a 10 min margin
			// and a 6 min transition, 4 min of lateness is cleared completely, while 8 min with
			// partial application enabled leaves 2 min and applies 6.
			if (node is com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode && holder.isLate())
			{
				com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode pillarNode = (com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode)node;
				java.util.Optional lateMargin = pillarNode.getConnectionRelatedLateMargin(transitionTime);
				if (lateMargin.isPresent())
				{
					long marginMillis = ((java.lang.Long)lateMargin.get()).longValue();
					long usableMargin = (marginMillis < transitionTime ? marginMillis : transitionTime);
					bool applyPartial = pillarNode.isApplyPartialConnectionRelatedLateMargin();
					long appliedMargin = 0L;
					if (holder.getLateDeviation() <= usableMargin)
					{
						appliedMargin = holder.getLateDeviation();
						holder.setLateDeviation(0L);
						holder.setIsLate(false);
						holder.setIsEarly(false);
						holder.setIsInTime(true);
					}
					else if (holder.getLateDeviation() > usableMargin && applyPartial)
					{
						holder.setLateDeviation(holder.getLateDeviation() - usableMargin);
						appliedMargin = usableMargin;
					}
					// Shifting moves arrival and departure earlier and shortens the transition
					// time that is stored below.
					if (pillarNode.isDoElementShiftConnectionRelatedLateMargin())
					{
						holder.setArrivalTime(holder.getArrivalTime() - appliedMargin);
						holder.setDepartureTime(holder.getDepartureTime() - appliedMargin);
						transitionTime -= appliedMargin;
					}
				}
			}
			holder.setTransitionDistance(distance);
			holder.setTransitionTime(transitionTime);
			return holder;
		}


		/// <summary>
		/// Returns its argument unchanged.
		/// </summary>
		public long Identity(long value)
		{
			return value;
		}

		/// <summary>
		/// Returns without touching the holder when the controller has no load array or the
		/// resource has no capacity. Unloading takes precedence over the node's own load, and a
		/// non-negative unload dimension counts as unloading.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]

		public void ApplyVisitorLoad(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, EvaluatedNodeDataHolder holder)
		{
			double[] curVisitorLoad = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorLoad();
			com.draravan.jopt.member.unit.resource.IResource resource = route.getCurrentVisitingResource();
			if (curVisitorLoad == null || resource.getCapacity() == null)
			{
				return;
			}
			bool isUnloading = node.isUnloadAll() || node.getUnloadAllDimension() >= 0;
			bool hasLoad = node.getLoad() != null;
			if (isUnloading)
			{
				ApplyUnloadAll(route, node, curVisitorLoad, holder);
			}
			else if (hasLoad)
			{
				ApplyNodeLoad(route, node, curVisitorLoad, holder);
			}
		}

		/// <summary>
		/// Zeroes all dimensions or only the named one. Every other dimension that has a capacity
		/// entry is set to full capacity, and the visit counts as useful if any of those was below
		/// capacity.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]

		private static void ApplyUnloadAll(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, double[] curVisitorLoad, EvaluatedNodeDataHolder holder)
		{
			com.draravan.jopt.member.unit.resource.IResource resource = route.getCurrentVisitingResource();
			bool visitationUseful = false;
			bool unloadAll = false;
			// Entries stay zero except where a full unload records the load that was removed.
			double[] loadChange = new double[curVisitorLoad.Length];
			for (int dimension = 0; dimension < curVisitorLoad.Length; dimension++)
			{
				if (node.isUnloadAll())
				{
					visitationUseful = true;
					unloadAll = true;
					loadChange[dimension] = curVisitorLoad[dimension];
					curVisitorLoad[dimension] = 0.0;
				}
				else if (dimension == node.getUnloadAllDimension() && resource.getCapacity().Length > dimension)
				{
					curVisitorLoad[node.getUnloadAllDimension()] = 0.0;
					visitationUseful = true;
					unloadAll = true;
				}
				else if (resource.getCapacity().Length > dimension)
				{
					if (curVisitorLoad[dimension] < resource.getCapacity()[dimension])
					{
						visitationUseful = true;
					}
					curVisitorLoad[dimension] = resource.getCapacity()[dimension];
				}
			}
			holder.setHasCapacityMeaning(true);
			holder.setCapacityVisitationUseful(visitationUseful);
			// This path never reports an overload or underload.
			holder.setHasCapacityOverloadOrUnderload(false);
			holder.setIsUnloadAll(unloadAll);
			holder.setCurVisitorLoadChange(loadChange);
			((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorLoad(curVisitorLoad);
		}

		/// <summary>
		/// Node load is subtracted from the visitor load, and each dimension is clamped to the
		/// range from zero to the current capacity. A load of 3 minus 5 gives a delta of -2, a load
		/// of 0 and a change of -3; with capacity 10, a load of 8 minus -4 gives a delta of 2, a
		/// load of 10 and a change of 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]

		private static void ApplyNodeLoad(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, double[] curVisitorLoad, EvaluatedNodeDataHolder holder)
		{
			bool capacityChanged = false;
			com.draravan.jopt.member.unit.resource.IResource resource = route.getCurrentVisitingResource();
			bool visitationUseful = false;
			bool overOrUnderLoad = false;
			double[] deltaUnderOverLoad = new double[curVisitorLoad.Length];
			double[] loadChange = new double[curVisitorLoad.Length];
			double[] curVisitorCapacity = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorCapacity();
			for (int dimension = 0; dimension < curVisitorLoad.Length; dimension++)
			{
				// Capacity is read before this stop's degradation, so the check at this stop uses
				// the undegraded value.
				double capacity = curVisitorCapacity[dimension];
				// Dimensions beyond the node's load array keep their load.
				if (node.getLoad().Length > dimension)
				{
					double loadBefore = curVisitorLoad[dimension];
					curVisitorLoad[dimension] -= node.getLoad()[dimension];
					loadChange[dimension] = -node.getLoad()[dimension];
					if (curVisitorLoad[dimension] < 0.0)
					{
						deltaUnderOverLoad[dimension] = curVisitorLoad[dimension];
						overOrUnderLoad = true;
						visitationUseful = true;
						curVisitorLoad[dimension] = 0.0;
						loadChange[dimension] = -node.getLoad()[dimension] - deltaUnderOverLoad[dimension];
					}
					else if (curVisitorLoad[dimension] > capacity)
					{
						deltaUnderOverLoad[dimension] = curVisitorLoad[dimension] - capacity;
						overOrUnderLoad = true;
						if (loadBefore < capacity)
						{
							visitationUseful = true;
						}
						curVisitorLoad[dimension] = capacity;
						loadChange[dimension] = -node.getLoad()[dimension] - deltaUnderOverLoad[dimension];
					}
					else if (node.getLoad()[dimension] != 0.0)
					{
						visitationUseful = true;
					}
				}
				// Each stop lowers the current capacity, but not below the minimal degraded
				// capacity (0 when none is set); capacity 10, degradation 1.5 and minimum 9 give
				// 9.
				if (resource.getCapacityDegradationPerStop() != null)
				{
					double degradation = resource.getCapacityDegradationPerStop()[dimension];
					double minimalCapacity = 0.0;
					if (resource.getMinimalDegratedCapacity() != null)
					{
						minimalCapacity = resource.getMinimalDegratedCapacity()[dimension];
					}
					double degradedCapacity = capacity - degradation;
					if (degradedCapacity < minimalCapacity)
					{
						degradedCapacity = minimalCapacity;
					}
					capacityChanged = true;
					curVisitorCapacity[dimension] = degradedCapacity;
				}
			}
			holder.setHasCapacityMeaning(true);
			holder.setCapacityVisitationUseful(visitationUseful);
			holder.setHasCapacityOverloadOrUnderload(overOrUnderLoad);
			holder.setIsUnloadAll(false);
			holder.setCurDeltaUnderOverLoad(deltaUnderOverLoad);
			holder.setCurVisitorLoadChange(loadChange);
			if (capacityChanged)
			{
				// The holder gets its own copy, so later changes to the controller's array do not
				// alter this stop's record.
				holder.setCurVisitorCapacity((double[])curVisitorCapacity.Clone());
				((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorCapacity(curVisitorCapacity);
			}
			((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorLoad(curVisitorLoad);
		}
	}
}
