/*
 * Turns a config into a configured optimization and back. newConfiguredOptimization asks the
 * manifest for a fresh optimization and hands it to configureOptimization. That method wraps the
 * config's nodes and resources, sets them with a connector over the element connections, copies
 * the option properties and lets the manifest's setup act on the optimization. exportConfig reads
 * back the config the optimization holds and keeps its parts. It can swap in a solution that
 * toSolution builds from the latest result, and it takes the extension from the manifest.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.config.convert
{
	// Turns a config into an optimization's elements and options, and an optimization back into a
	// config; the extension's part goes through the manifest both ways.
	public sealed class OptimizationConfiguration : Object
	{
		private OptimizationConfiguration()
		{
		}

		public static IOptimization newConfiguredOptimization(OptimizationConfig config, IConfigExtensionManifest manifest)
		{
			IOptimization optimization = (IOptimization)manifest.newOptimization().get();
			configureOptimization(optimization, config, manifest);
			return optimization;
		}

		// The config's nodes, resources and connections become the optimization's elements, its
		// options the property provider's values; then the manifest's setup is applied.
		public static void configureOptimization(IOptimization optimization, OptimizationConfig config, IConfigExtensionManifest manifest)
		{
			// Each node and resource is wrapped in config order, so positions in these lists match
			// the config's lists.
			ArrayList nodes = new ArrayList();
			Iterator it = config.nodes().iterator();
			while (it.hasNext())
			{
				nodes.add(OptimizationNode.of((Node)it.next()));
			}
			ArrayList resources = new ArrayList();
			it = config.resources().iterator();
			while (it.hasNext())
			{
				resources.add(new OptimizationResource((Resource)it.next()));
			}
			((Optimization)optimization).setElements(config, nodes, resources, new NodeEdgeConnector(config.elementConnections()));
			// Without options, the property provider keeps the values it already has.
			if (config.optimizationOptions().isPresent())
			{
				optimization.getPropertyProvider().getPropertyProviderHelper().setProperties(((OptimizationOptions)config.optimizationOptions().get()).properties());
			}
			((Consumer)manifest.convertToOptimization(config, new SetupCache()).get()).accept(optimization);
		}

		public static OptimizationConfig exportConfig(ExportTarget target, IConfigExtensionManifest manifest)
		{
			// Keeps the solution stored in the config, whatever result the optimization holds.
			return exportConfig(target, manifest, false);
		}

		// The optimization's config with the manifest's extension, and, when asked for and a run has
		// finished, the run's routes as its solution.
		public static OptimizationConfig exportConfig(ExportTarget target, IConfigExtensionManifest manifest, bool withSolution)
		{
			Optimization optimization = (Optimization)target.getOptimization();
			OptimizationConfig config = optimization.getConfig();
			// Exporting needs the config the optimization holds, so a null config ends in
			// ConvertException instead of a partial config.
			if (config == null)
			{
				throw new ConvertException("Optimization has no config to export");
			}
			// The stored solution stays unless a solution is asked for and a result exists, so
			// withSolution with no result still keeps the stored one.
			Optional solution = config.solution();
			if (withSolution && optimization.getResult().isPresent())
			{
				solution = Optional.of(toSolution(config, (IOptimizationResult)optimization.getResult().get()));
			}
			Optional extension = (Optional)manifest.convertToConfig(target).get();
			return OptimizationConfig.of(config.ident(), config.nodes(), config.resources(), config.nodeRelations(), config.elementConnections(), config.optimizationOptions(), config.coreBuildOptions(), solution, extension);
		}

		/// <summary>
		/// Route i of the result is paired with evaluation i, and i becomes the route's id. The
		/// resource's id serves as the resource, start element and end element. Each stop's id is
		/// sorted into pillar, optimizable or non-optimizable, checked in that order, and every
		/// stop also adds one detail in visiting order.
		/// </summary>
		private static Solution toSolution(OptimizationConfig config, IOptimizationResult result)
		{
			ArrayList routes = new ArrayList();
			for (int i = 0; i < result.getRoutes().size(); i++)
			{
				LogicEntityRoute route = (LogicEntityRoute)result.getRoutes().get(i);
				string resourceId = route.getCurrentVisitingResource().getId();
				ArrayList optimizable = new ArrayList();
				ArrayList nonOptimizable = new ArrayList();
				ArrayList pillars = new ArrayList();
				ArrayList details = new ArrayList();
				Iterator it = result.getRouteEvaluation(i).iterator();
				while (it.hasNext())
				{
					EvaluatedNodeDataHolder stop = (EvaluatedNodeDataHolder)it.next();
					INode node = stop.getNode();
					(node.isPillarNode() ? pillars : node.isOptimizable() ? optimizable : nonOptimizable).add(node.getId());
					details.add(toElementDetail(stop));
				}
				routes.add(Route.builder().id(i).resourceId(resourceId).startElementId(resourceId).endElementId(resourceId).startTime(Instant.ofEpochMilli(route.getRouteStartTime())).optimizableElementIds(optimizable).nonOptimizableElementIds(nonOptimizable).pillarElementIds(pillars).elementDetails(details).build());
			}
			return Solution.of(config.ident(), routes);
		}

		private static RouteElementDetail toElementDetail(EvaluatedNodeDataHolder stop)
		{
			// The start time is arrival plus idle time, so arriving at 09:50 with 10 minutes idle
			// gives a start of 10:00. Times are epoch milliseconds, and a missing load change
			// becomes an empty array.
			return RouteElementDetail.builder().elementId(stop.getNode().getId()).startTime(Instant.ofEpochMilli(stop.getArrivalTime() + stop.getIdleTime())).arrivalTime(Instant.ofEpochMilli(stop.getArrivalTime())).departureTime(Instant.ofEpochMilli(stop.getDepartureTime())).transitionTime(Duration.ofMillis(stop.getTransitionTime())).idleTime(Duration.ofMillis(stop.getIdleTime())).durationTime(Duration.ofMillis(stop.getProductiveVisitDuration())).transitionDistance(Quantities.getQuantity(java.lang.Double.valueOf(stop.getTransitionDistance()), Units.sdy)).lateDeviation(Duration.ofMillis(stop.getLateDeviation())).earlyDeviation(Duration.ofMillis(stop.getEarlyDeviation())).visitorId(stop.getVisitorId()).choosenWorkingHoursIndex(stop.getChoosenWorkingHoursIndex()).whiteSpaceIdleTime(Duration.ofMillis(stop.getWhiteSpaceIdleTime())).loadChange(stop.getCurVisitorLoadChange() ?? new double[0]).build();
		}
	}
}
