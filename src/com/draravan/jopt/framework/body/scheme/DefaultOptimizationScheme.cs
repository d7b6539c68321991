using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.body.scheme
{
	// The steps of a run: a construction step, then heuristic steps. Only the construction step is
	// run here; the simulated-annealing and genetic-evolution steps belong to the optimisation
	// engine, which is not rebuilt (see Optimization).
	public sealed class DefaultOptimizationScheme : Object
	{
		private readonly IOptimization optimization;

		private readonly Optional construction;

		private readonly Optional heuristics;

		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/framework/body/scheme/helper/ConstructionOptimizationAlgorithmConfig;>;Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/framework/body/scheme/helper/HeuristicOptimizationAlgorithmConfig;>;>;)V")]
		public DefaultOptimizationScheme(IOptimization optimization, Optional construction, Optional heuristics)
		{
			this.optimization = optimization;
			this.construction = construction;
			this.heuristics = heuristics;
		}

		// The construction step: each node that is neither unassigned nor on a route yet, in the
		// given order, is appended to the route whose last element (at first its resource) is
		// nearest to it, among its attached resource's routes for an attached pillar; the first
		// such route wins a tie.
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRoute;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)V")]
		public void construct(List routes, List nodes, INodeEdgeConnector connector)
		{
			ArrayList[] stops = new ArrayList[routes.size()];
			for (int i = 0; i < stops.Length; i++)
			{
				stops[i] = new ArrayList(((LogicEntityRoute)routes.get(i)).getAllElements());
			}
			Iterator it = nodes.iterator();
			while (it.hasNext())
			{
				IOptimizationElement node = (IOptimizationElement)it.next();
				if (((INode)node).isUnassigned() || isPlaced(stops, node))
				{
					continue;
				}
				string attachedResourceId = node is IPillarNode && ((IPillarNode)node).isResourceAttached() ? ((IPillarNode)node).getAttachedResourceId() : null;
				int nearest = -1;
				double nearestDistance = double.MaxValue;
				for (int i = 0; i < stops.Length; i++)
				{
					LogicEntityRoute route = (LogicEntityRoute)routes.get(i);
					if (attachedResourceId != null && !String.instancehelper_equals(attachedResourceId, route.getCurrentVisitingResource().getId()))
					{
						continue;
					}
					IOptimizationElement last = stops[i].isEmpty() ? (IOptimizationElement)route.getCurrentVisitingResource() : (IOptimizationElement)stops[i].get(stops[i].size() - 1);
					double distance = connector.getNodeConnection(last, node, route).getDistanceMeter(java.time.Instant.ofEpochMilli(route.getRouteStartTime()));
					if (distance < nearestDistance)
					{
						nearest = i;
						nearestDistance = distance;
					}
				}
				if (nearest >= 0)
				{
					stops[nearest].add(node);
				}
			}
			for (int i = 0; i < stops.Length; i++)
			{
				((LogicEntityRoute)routes.get(i)).setElements(stops[i]);
			}
		}

		private static bool isPlaced(ArrayList[] stops, IOptimizationElement node)
		{
			for (int i = 0; i < stops.Length; i++)
			{
				if (stops[i].contains(node))
				{
					return true;
				}
			}
			return false;
		}
	}
}
