using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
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

		// The construction step: each node, in the given order, is appended to the route whose last
		// element (at first its resource) is nearest to it; the first such route wins a tie.
		[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRoute;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)V")]
		public void construct(List routes, List nodes, INodeEdgeConnector connector)
		{
			ArrayList[] stops = new ArrayList[routes.size()];
			for (int i = 0; i < stops.Length; i++)
			{
				stops[i] = new ArrayList();
			}
			Iterator it = nodes.iterator();
			while (it.hasNext())
			{
				IOptimizationElement node = (IOptimizationElement)it.next();
				int nearest = 0;
				double nearestDistance = double.MaxValue;
				for (int i = 0; i < stops.Length; i++)
				{
					LogicEntityRoute route = (LogicEntityRoute)routes.get(i);
					IOptimizationElement last = stops[i].isEmpty() ? (IOptimizationElement)route.getCurrentVisitingResource() : (IOptimizationElement)stops[i].get(stops[i].size() - 1);
					double distance = connector.getNodeConnection(last, node, route).getDistanceMeter(java.time.Instant.ofEpochMilli(route.getRouteStartTime()));
					if (distance < nearestDistance)
					{
						nearest = i;
						nearestDistance = distance;
					}
				}
				stops[nearest].add(node);
			}
			for (int i = 0; i < stops.Length; i++)
			{
				((LogicEntityRoute)routes.get(i)).setElements(stops[i]);
			}
		}
	}
}
