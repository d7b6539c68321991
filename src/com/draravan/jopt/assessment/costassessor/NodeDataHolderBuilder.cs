/*
 * Builds the evaluated data for a visited element and decides whether a pillar node should take
 * its place in that evaluation. EvaluateFromPillarNodes first evaluates the element as reached
 * from originElement. It then walks the pillar list in order and, for each pillar, projects the
 * arrival at that pillar from the element's departure. The first pillar that qualifies is
 * evaluated instead, from the same origin, and that result is returned. EvaluateElement does each
 * evaluation: it measures the origin connection at the route's current clock time, seeds a new
 * holder and hands both to CostAssessor.EvaluateNodeArrival.
 */
namespace com.draravan.jopt.assessment.costassessor
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using java.time;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.bucket.shared;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit.node.geo;
	using com.draravan.jopt.member.unit.nodeedge;

	public sealed class NodeDataHolderBuilder : java.lang.Object
	{
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;Lcom/draravan/jopt/assessment/costassessor/c;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;ZZZ)Lcom/draravan/jopt/assessment/costassessor/EvaluatedNodeDataHolder;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EvaluatedNodeDataHolder EvaluateFromPillarNodes(IPropertyProvider propertyProvider, ILogicEntityRoute route, INodeEdgeConnector connector, CostAssessor costAssessor, IOptimizationElement element, IOptimizationElement originElement, global::java.util.List pillarNodes, bool isDelocatedIdleTime, bool isFirstNode, bool additionalFlag)
		{
			// Evaluated before the loop because its departure time is the base for every pillar
			// check; this holder is what comes back when no pillar qualifies, including for an
			// empty list.
			EvaluatedNodeDataHolder holder = EvaluateElement(propertyProvider, route, connector, costAssessor, element, originElement, isDelocatedIdleTime, isFirstNode, additionalFlag);
			global::java.util.Iterator iterator = pillarNodes.iterator();
			while (iterator.hasNext())
			{
				IPillarNode pillar = (IPillarNode)iterator.next();
				bool startFromPillar = false;
				// Only pillars of this type can force a route start, and such a pillar is chosen
				// at once, without any timing or optimizability check.
				if (pillar is IPillarTimeWindowGeoNode)
				{
					startFromPillar = ((IPillarTimeWindowGeoNode)pillar).isOverwritingRouteStart();
				}
				if (startFromPillar)
				{
					return EvaluateElement(propertyProvider, route, connector, costAssessor, (IOptimizationElement)pillar, originElement, isDelocatedIdleTime, isFirstNode, additionalFlag);
				}

				// Each pillar's arrival is projected from the element's departure, not from an
				// earlier pillar. For example, a departure of 1000 ms plus 500 ms of travel gives
				// an arrival of 1500 ms.
				long departureTime = holder.getDepartureTime();
				INodeConnectorItem connection = connector.getNodeConnection(element, (IOptimizationElement)pillar, route);
				Instant departure = Instant.ofEpochMilli(departureTime);
				long travelTime = connection.getTimeMillis(route.getCurrentVisitingResource(), departure);
				Instant arrival = departure.plus(Duration.ofMillis(travelTime));
				long latestArrival = route.getPillarLatestEffectiveArrivalOffsetCorrected(pillar);
				long arrivalTime = arrival.toEpochMilli();

				// Each pillar must also implement INode, or this cast throws.
				bool pillarOptimizable = ((INode)pillar).isOptimizable();
				bool elementIsNode = element is INode;
				// The comparison is strict. With a latest arrival of 1400 ms, the 1500 ms arrival
				// picks the pillar, while a latest arrival of exactly 1500 ms does not. A
				// non-optimizable pillar following an optimizable node is also picked.
				if (latestArrival < arrivalTime || !pillarOptimizable && elementIsNode && ((INode)element).isOptimizable())
				{
					startFromPillar = true;
				}
				// An optimizable pillar never replaces a non-optimizable node, even when that
				// pillar would be reached too late.
				if (pillarOptimizable && elementIsNode && !((INode)element).isOptimizable())
				{
					startFromPillar = false;
				}
				// When both are non-optimizable, a pillar whose lockdown time is later than the
				// element's keeps the element. If either lockdown time is absent, the earlier
				// decision stands.
				if (!pillarOptimizable && elementIsNode && !((INode)element).isOptimizable())
				{
					global::java.util.Optional pillarLockdown = ((INode)pillar).getLockdownTime();
					global::java.util.Optional elementLockdown = ((INode)element).getLockdownTime();
					if (pillarLockdown.isPresent() && elementLockdown.isPresent() && ((java.lang.Long)pillarLockdown.get()).longValue() > ((java.lang.Long)elementLockdown.get()).longValue())
					{
						startFromPillar = false;
					}
				}
				if (startFromPillar)
				{
					return EvaluateElement(propertyProvider, route, connector, costAssessor, (IOptimizationElement)pillar, originElement, isDelocatedIdleTime, isFirstNode, additionalFlag);
				}
			}
			return holder;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EvaluatedNodeDataHolder EvaluateElement(IPropertyProvider propertyProvider, ILogicEntityRoute route, INodeEdgeConnector connector, CostAssessor costAssessor, IOptimizationElement element, IOptimizationElement originElement, bool isDelocatedIdleTime, bool isFirstNode, bool additionalFlag)
		{
			// The connection runs from originElement to element, so the distance and time describe
			// reaching element, not leaving it.
			INodeConnectorItem connection = connector.getNodeConnection(originElement, element, route);
			// Distance and travel time are both taken at the route's current absolute clock time,
			// and travel time also depends on the current visiting resource.
			Instant clockTime = Instant.ofEpochMilli(((IJoinedDetailController)route.getJoinedDetailController()).getCurAbsoluteClockTime());
			double distance = (double)connection.getDistanceMeter(clockTime);
			long travelTime = connection.getTimeMillis(route.getCurrentVisitingResource(), clockTime);
			EvaluatedNodeDataHolder holder = new EvaluatedNodeDataHolder();
			holder.setIsFirstNode(isFirstNode);
			// Replaces the holder's constructor default visitor id with the id of the route's
			// current visiting resource.
			holder.setVisitorId(((IOptimizationElement)route.getCurrentVisitingResource()).getId());
			holder.setIsDelocatedIdleTime(isDelocatedIdleTime);
			// The element must be an INode for this cast. Callers get whatever holder
			// EvaluateNodeArrival returns, computed at the same clock time in milliseconds.
			return costAssessor.EvaluateNodeArrival(propertyProvider, route, distance, travelTime, (INode)element, holder, ((IJoinedDetailController)route.getJoinedDetailController()).getCurAbsoluteClockTime(), isFirstNode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeDataHolderBuilder() : base()
		{
		}
	}
}
