using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.assessment.costassessor
{
	// Walks a route from its resource's start at the route start time: each stop is timed by
	// NodeDataHolderBuilder and NodeCostAssessor, its load applied, and the clock moved to its
	// departure. A pillar that has to come first is visited there, and skipped where it stands. An
	// element without a place, such as an event, takes the place of the element before it, so the
	// next leg starts from there.
	public class EntityCostAssessor : Object, IEntityCostAssessor
	{
		private readonly NodeDataHolderBuilder holderBuilder = new NodeDataHolderBuilder();

		private readonly NodeCostAssessor nodeCostAssessor = new NodeCostAssessor();

		public EntityCostAssessor()
		{
			nodeCostAssessor.SetCostAssessor(this);
		}

		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/List<Lcom/draravan/jopt/assessment/costassessor/EvaluatedNodeDataHolder;>;")]
		public List evaluateRoute(IPropertyProvider properties, ILogicEntityRoute route, INodeEdgeConnector connector)
		{
			IJoinedDetailController controller = route.getJoinedDetailController();
			controller.setCurAbsoluteClockTime(route.getRouteStartTime());
			ArrayList holders = new ArrayList();
			ArrayList visited = new ArrayList();
			ArrayList pendingPillars = new ArrayList(route.getRoutePillars());
			IOptimizationElement origin = (IOptimizationElement)route.getCurrentVisitingResource();
			int index = 0;
			while (index < route.getAllElements().size())
			{
				IOptimizationElement element = (IOptimizationElement)route.getAllElements().get(index);
				if (visited.contains(element))
				{
					index++;
					continue;
				}
				ArrayList pillars = new ArrayList(pendingPillars);
				pillars.remove(element);
				EvaluatedNodeDataHolder holder = holderBuilder.EvaluateFromPillarNodes(properties, route, connector, nodeCostAssessor, element, origin, pillars, false, holders.isEmpty(), false);
				nodeCostAssessor.ApplyVisitorLoad(route, holder.getNode(), holder);
				controller.setCurAbsoluteClockTime(holder.getDepartureTime());
				holders.add(holder);
				visited.add(holder.getNode());
				pendingPillars.remove(holder.getNode());
				if (holder.getNode().hasRealGeoLocation())
				{
					origin = holder.getNode();
				}
			}
			if (!holders.isEmpty())
			{
				((EvaluatedNodeDataHolder)holders.get(holders.size() - 1)).setIsLastNode(true);
			}
			return holders;
		}
	}
}
