/*
 * Pairs a run's routes with the evaluations of their stops, matched by index: the evaluation at
 * index i belongs to the route at index i. toString walks both in step to print a report with one
 * line per route and one per stop. Times are shown as instants and durations are made from
 * milliseconds.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.route;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.framework.outcomewrapper
{
	// The routes of a finished run with the evaluation of their stops.
	public sealed class OptimizationResult : Object, IOptimizationResult
	{
		private readonly List routes;

		private readonly List evaluations;

		public OptimizationResult(List routes, List evaluations)
		{
			this.routes = routes;
			this.evaluations = evaluations;
		}

		public List getRoutes()
		{
			return routes;
		}

		public List getRouteEvaluation(int index)
		{
			// Throws when the index is beyond the evaluations, and the cast expects each entry to
			// be a list.
			return (List)evaluations.get(index);
		}

		// One line a route, then one line a stop with its times.
		public override string toString()
		{
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < routes.size(); i++)
			{
				LogicEntityRoute route = (LogicEntityRoute)routes.get(i);
				// Instant.ofEpochMilli prints the start in ISO-8601 form in UTC.
				text.append("Route ").append(i).append(" of ").append(route.getCurrentVisitingResource().getId()).append(" starting ").append(Instant.ofEpochMilli(route.getRouteStartTime())).append(global::System.Environment.NewLine);
				Iterator it = getRouteEvaluation(i).iterator();
				while (it.hasNext())
				{
					EvaluatedNodeDataHolder stop = (EvaluatedNodeDataHolder)it.next();
					// Idle, early and late are printed as durations, so 90000 ms shows as PT1M30S.
					text.append("  ").append(stop.getNode().getId()).append(": arrival ").append(Instant.ofEpochMilli(stop.getArrivalTime())).append(", departure ").append(Instant.ofEpochMilli(stop.getDepartureTime())).append(", idle ").append(Duration.ofMillis(stop.getIdleTime())).append(", early ").append(Duration.ofMillis(stop.getEarlyDeviation())).append(", late ").append(Duration.ofMillis(stop.getLateDeviation())).append(global::System.Environment.NewLine);
				}
			}
			return text.toString();
		}
	}
}
