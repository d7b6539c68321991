using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using java.lang;
using java.util;
using java.util.concurrent;
using java.util.function;

namespace com.draravan.jopt.framework.body
{
	// Stand-in for the optimisation engine (construction, simulated annealing, genetic evolution),
	// which is far larger than all its callers and is not rebuilt. A run does the scheme's
	// construction step only: a start solution given in the config is kept, and the nodes it does
	// not name are spread by DefaultOptimizationScheme.construct; every route is then evaluated
	// stop by stop by the library's own cost assessment (EntityCostAssessor,
	// NodeDataHolderBuilder, NodeCostAssessor).
	public class Optimization : Object, IOptimization
	{
		// The config this optimization was configured from.
		protected internal OptimizationConfig myConfig;

		private readonly PropertyProviderHelper propertyProvider = new PropertyProviderHelper();

		private string licenseJSON = "";

		private DefaultOptimizationScheme scheme;

		private List nodes = new ArrayList();

		private List resources = new ArrayList();

		private INodeEdgeConnector connector;

		private Optional result = Optional.empty();

		public virtual IPropertyProvider getPropertyProvider()
		{
			return propertyProvider;
		}

		public virtual void setLicenseJSON(string license)
		{
			licenseJSON = license;
		}

		public virtual void setOptimizationScheme(DefaultOptimizationScheme scheme)
		{
			this.scheme = scheme;
		}

		// Takes the config and the elements made from it (OptimizationConfiguration does this).
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig;Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/OptimizationResource;>;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)V")]
		public virtual void setElements(OptimizationConfig config, List nodes, List resources, INodeEdgeConnector connector)
		{
			myConfig = config;
			this.nodes = nodes;
			this.resources = resources;
			this.connector = connector;
		}

		public virtual OptimizationConfig getConfig()
		{
			return myConfig;
		}

		// The result of the last finished run.
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		public virtual Optional getResult()
		{
			return result;
		}

		public virtual CompletableFuture startRunAsync()
		{
			return CompletableFuture.supplyAsync(new RunSupplier(this));
		}

		private IOptimizationResult run()
		{
			List routes = new ArrayList();
			Iterator it = resources.iterator();
			while (it.hasNext())
			{
				OptimizationResource resource = (OptimizationResource)it.next();
				for (int i = 0; i < resource.getWorkingHours().size(); i++)
				{
					routes.add(new LogicEntityRoute(routes.size(), resource, i));
				}
			}
			if (myConfig != null && myConfig.solution().isPresent())
			{
				keepStartSolution(routes, (Solution)myConfig.solution().get());
			}
			(scheme ?? new DefaultOptimizationScheme(this, Optional.empty(), Optional.empty())).construct(routes, nodes, connector);
			List evaluations = new ArrayList();
			EntityCostAssessor assessor = new EntityCostAssessor();
			for (int i = 0; i < routes.size(); i++)
			{
				evaluations.add(assessor.evaluateRoute(propertyProvider, (LogicEntityRoute)routes.get(i), connector));
			}
			IOptimizationResult finished = new OptimizationResult(routes, evaluations);
			result = Optional.of(finished);
			return finished;
		}

		// Gives each route of the start solution its nodes, in the order of its element details
		// where it has them, else in the order the route names them.
		private void keepStartSolution(List routes, Solution solution)
		{
			HashMap nodesById = new HashMap();
			Iterator it = nodes.iterator();
			while (it.hasNext())
			{
				member.unit.IOptimizationElement node = (member.unit.IOptimizationElement)it.next();
				nodesById.put(node.getId(), node);
			}
			Iterator solutionRoutes = solution.routes().iterator();
			while (solutionRoutes.hasNext())
			{
				Route given = (Route)solutionRoutes.next();
				ArrayList stops = new ArrayList();
				Iterator ids = given.elementDetails().isEmpty() ? given.allElementsIds().iterator() : given.elementDetails().iterator();
				while (ids.hasNext())
				{
					object id = ids.next();
					object node = nodesById.get(id is RouteElementDetail ? ((RouteElementDetail)id).elementId() : id);
					if (node != null)
					{
						stops.add(node);
					}
				}
				for (int i = 0; i < routes.size(); i++)
				{
					LogicEntityRoute route = (LogicEntityRoute)routes.get(i);
					if (String.instancehelper_equals(route.getCurrentVisitingResource().getId(), given.resourceId()) && route.getRouteStartTime() == given.startTime().toEpochMilli())
					{
						route.setElements(stops);
					}
				}
			}
		}

		private sealed class RunSupplier : Object, Supplier
		{
			private readonly Optimization optimization;

			internal RunSupplier(Optimization optimization)
			{
				this.optimization = optimization;
			}

			public object get()
			{
				return optimization.run();
			}
		}
	}
}
