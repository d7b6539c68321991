/*
 * Runs whole optimizations through JSONOptimization and checks the finished config it returns. The
 * checks cover route contents and order, arrival and leg times, pillar placement, start solutions,
 * connections found by location id, exported details, caps on public runs, and argument checks.
 * startAsynchConfigFuture returns a future; get blocks until the run ends and gives the config
 * with its solution and the text solution in its JSON extension. Stops lie on the equator east of
 * Jack at the origin, and Jill sits far off at (40, 40). Every node window and working-hours
 * window is the same ten hours from Begin in UTC.
 */
using com.draravan.jopt.config;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.json.types.ext;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Xunit;

namespace Library.Tests
{
	public class RunTests
	{
		private static readonly ZoneId Utc = ZoneId.of("UTC");

		private static readonly Instant Begin = Instant.parse("2026-01-05T08:00:00Z");

		private static Position At(double latitude, double longitude)
		{
			return Position.builder().latitude(latitude).longitude(longitude).build();
		}

		/// <summary>
		/// Returns the unbuilt builder so that tests can add a joint visit duration, an unassigned
		/// flag, a location id or a load before building. Each visit lasts ten minutes.
		/// </summary>
		private static Node.BuildFinal Draft(string id, NodeType type)
		{
			return Node.builder().id(id).type(type).visitDuration(Duration.ofMinutes(10))
				.addOpeningHours(OpeningHours.builder().begin(Begin).end(Begin.plus(Duration.ofHours(10))).zoneId(Utc).build());
		}

		private static Node Stop(string id, Position position)
		{
			return Draft(id, GeoNode.of(position, Optional.empty())).build();
		}

		private static Resource.BuildFinal DriverDraft(string id, Position position)
		{
			// Working hours match the node window, so any stop can be reached within the route's
			// time.
			return Resource.builder().id(id).type(CapacityResource.of()).position(position).maxTime(Duration.ofHours(10))
				.maxDistance(Quantities.getQuantity(java.lang.Double.valueOf(500000.0), Units.sdy))
				.addWorkingHours(WorkingHours.builder().begin(Begin).end(Begin.plus(Duration.ofHours(10))).zoneId(Utc).build());
		}

		private static Resource Driver(string id, Position position)
		{
			return DriverDraft(id, position).build();
		}

		// Jack and Jill as below, with the given stops, connections and start solution, run.
		private static OptimizationConfig RunLegs(Resource jack, List connections, Optional solution, params Node[] stops)
		{
			// Jill is always added as a second resource at (40, 40). Only Jack varies between
			// tests. No optimization options are given.
			return Run(OptimizationConfig.of(Optional.of("legs"), ImmutableList.copyOf(stops), ImmutableList.of(jack, Driver("Jill", At(40, 40))), ImmutableList.of(), connections,
				Optional.empty(), Optional.empty(), solution, Optional.of(JSONConfig.builder().keySetting(OptimizationKeySetting.of("public")).build())));
		}

		private static RouteElementDetail DetailOf(OptimizationConfig finished, int route, int stop)
		{
			// route is the index into the solution's routes, and stop the position in that route's
			// element details.
			return (RouteElementDetail)RouteOf(finished, route).elementDetails().get(stop);
		}

		// Four stops east of Jack along the equator, Jill far away: one degree of longitude there is
		// about 111.2 km.
		private static OptimizationConfig Config(string key, Map options, params Node[] stops)
		{
			// Without given stops there are four, at longitudes 0.1 to 0.4, so each leg between
			// neighbours is about 11.1 km.
			List nodes = stops.Length > 0 ? ImmutableList.copyOf(stops) : ImmutableList.of(Stop("A", At(0, 0.1)), Stop("B", At(0, 0.2)), Stop("C", At(0, 0.3)), Stop("D", At(0, 0.4)));
			List resources = ImmutableList.of(Driver("Jack", At(0, 0)), Driver("Jill", At(40, 40)));
			// A null key leaves the extension empty, which RunNeedsAConfigAndItsExtension uses to
			// get a ConvertException.
			Optional extension = key == null ? Optional.empty() : Optional.of(JSONConfig.builder().keySetting(OptimizationKeySetting.of(key)).build());
			return OptimizationConfig.of(Optional.of("run"), nodes, resources, ImmutableList.of(), ImmutableList.of(),
				Optional.of(OptimizationOptions.of(options)), Optional.empty(), Optional.empty(), extension);
		}

		private static Map Options(int iterations, int generations)
		{
			LinkedHashMap options = new LinkedHashMap();
			// The options map holds strings, so the counts are written as text.
			options.put("JoptNumIterations", iterations.ToString());
			options.put("JoptGenerationCount", generations.ToString());
			return options;
		}

		[Fact]
		public void RunGivesTheFinishedConfigWithItsSolution()
		{
			// 100 iterations and 100 generations are enough for four stops on one line.
			OptimizationConfig finished = (OptimizationConfig)new JSONOptimization().startAsynchConfigFuture(Config("public", Options(100, 100))).get();

			Route route = (Route)((Solution)finished.solution().get()).routes().get(0);
			Assert.Equal("Jack", route.resourceId());
			// Going outward from the origin along the line is the shortest order, and that is the
			// order expected.
			Assert.Equal(ImmutableList.of("A", "B", "C", "D"), route.optimizableElementIds());
			// Jill's route is in the solution but carries no stops.
			Assert.True(((Route)((Solution)finished.solution().get()).routes().get(1)).optimizableElementIds().isEmpty());
			// The resource's default average speed over about 11.1 km to A, then a ten-minute visit
			// and another 11.1 km to B.
			RouteElementDetail a = (RouteElementDetail)route.elementDetails().get(0);
			RouteElementDetail b = (RouteElementDetail)route.elementDetails().get(1);
			Resource jack = (Resource)finished.resources().get(0);
			// 0.1 degree of longitude on the equator is about 11119.5 m. Divided by the speed and
			// multiplied by 1000 this gives milliseconds, for example 1111950 ms at 10 m/s. A
			// second either way allows for rounding.
			long legMillis = (long)(11119.5 / jack.averageSpeed() * 1000);
			Assert.InRange(a.arrivalTime().toEpochMilli() - Begin.toEpochMilli(), legMillis - 1000, legMillis + 1000);
			// Windows are open all day, so no idle time comes between leaving A and reaching B.
			Assert.Equal(a.departureTime().plus(b.transitionTime()), b.arrivalTime());
			// The stay at A is exactly its ten-minute visit.
			Assert.Equal(Duration.ofMinutes(10), Duration.ofMillis(a.departureTime().toEpochMilli() - a.arrivalTime().toEpochMilli()));
			string text = ((TextSolution)((JSONConfig)finished.extension().get()).textSolution().get()).textSolution();
			// Each route in the text solution is headed by its index and its resource's id.
			Assert.Contains("Route 0 of Jack", text);
			// Writing the finished config to JSON and reading it back must give the same solution.
			RestOptimization rest = (RestOptimization)JSONOptimization.getMapper().readValue(JSONOptimization.asJSON(finished), ikvm.@internal.ClassLiteral<RestOptimization>.Value);
			Assert.Equal(finished.solution(), rest.asConfig().solution());
			// Each stop line is indented two spaces and shows the arrival in the Instant's text
			// form.
			Assert.Contains("  D: arrival " + ((RouteElementDetail)route.elementDetails().get(3)).arrivalTime(), text);
		}

		[Fact]
		public void CloseStopsTakeTheJointVisitDurationWithinTheOptionsRadius()
		{
			Map options = Options(100, 100);
			// A 500 m radius. B is 0.0009 degree east of A, about 100 m, so it lies inside.
			options.put("JOpt.JointVisitDuration.maxRadiusMeter", "500");
			Node a = Draft("A", GeoNode.of(At(0, 0.1), Optional.empty())).jointVisitDuration(Duration.ofMinutes(5)).build();
			Node b = Draft("B", GeoNode.of(At(0, 0.1009), Optional.empty())).jointVisitDuration(Duration.ofMinutes(5)).build();

			OptimizationConfig finished = (OptimizationConfig)new JSONOptimization().startAsynchConfigFuture(Config("public", options, a, b)).get();

			Route route = (Route)((Solution)finished.solution().get()).routes().get(0);
			// A, first on the route, has no nearby stop before it and takes its full ten minutes.
			// B then takes only the five-minute joint visit.
			Assert.Equal(Duration.ofMinutes(10), ((RouteElementDetail)route.elementDetails().get(0)).durationTime());
			Assert.Equal(Duration.ofMinutes(5), ((RouteElementDetail)route.elementDetails().get(1)).durationTime());
		}

		private static OptimizationConfig Run(OptimizationConfig config)
		{
			// get blocks until the run has finished.
			return (OptimizationConfig)new JSONOptimization().startAsynchConfigFuture(config).get();
		}

		private static Route RouteOf(OptimizationConfig finished, int index)
		{
			return (Route)((Solution)finished.solution().get()).routes().get(index);
		}

		private static List IdsOf(Route route)
		{
			ArrayList ids = new ArrayList();
			// elementDetails is a Java list, so it is walked with its iterator.
			Iterator it = route.elementDetails().iterator();
			while (it.hasNext())
			{
				ids.add(((RouteElementDetail)it.next()).elementId());
			}
			return ids;
		}

		[Fact]
		public void AnUnassignedNodeGoesOnNoRoute()
		{
			// One iteration and one generation are enough, since only the assignment is checked.
			OptimizationConfig finished = Run(Config("public", Options(1, 1), Stop("A", At(0, 0.1)), Draft("B", GeoNode.of(At(0, 0.2), Optional.empty())).isUnassigned(true).build()));

			Assert.Equal(ImmutableList.of("A"), IdsOf(RouteOf(finished, 0)));
			// The unassigned node B is on neither Jack's nor Jill's route.
			Assert.True(IdsOf(RouteOf(finished, 1)).isEmpty());
		}

		[Fact]
		public void AnAttachedPillarGoesToItsResourcesRoute()
		{
			// The pillar is attached to Jill, so P goes to her route even though A's route runs
			// past it.
			GeoPillarNode pillar = GeoPillarNode.builder().attachedResourceId(Optional.of("Jill")).build();

			OptimizationConfig finished = Run(Config("public", Options(1, 1), Stop("A", At(0, 0.1)), Draft("P", GeoNode.of(At(0, 0.2), Optional.of(pillar))).build()));

			Assert.Equal(ImmutableList.of("A"), IdsOf(RouteOf(finished, 0)));
			// P is listed among route 1's pillar elements, not among its optimizable ones.
			Assert.Equal(ImmutableList.of("P"), RouteOf(finished, 1).pillarElementIds());
		}

		[Fact]
		public void AStartSolutionKeepsItsScheduleOrderAndTheOtherNodesArePlaced()
		{
			// A is fixed, so the first run must keep it in place.
			Node fixedA = Draft("A", GeoNode.of(At(0, 0.1), Optional.empty())).isOptimizable(false).build();
			OptimizationConfig finished = Run(Config("public", Options(1, 1), fixedA, Stop("B", At(0, 0.2)), Stop("C", At(0, 0.3))));
			// A start solution that puts only C on Jack's route.
			Route onlyC = Route.builder().id(0).resourceId("Jack").startElementId("Jack").endElementId("Jack").startTime(Begin).optimizableElementIds(ImmutableList.of("C")).build();
			OptimizationConfig partial = OptimizationConfig.of(finished.ident(), finished.nodes(), finished.resources(), finished.nodeRelations(), finished.elementConnections(),
				finished.optimizationOptions(), finished.coreBuildOptions(), Optional.of(Solution.of(finished.ident(), ImmutableList.of(onlyC))), finished.extension());

			Assert.Equal(ImmutableList.of("A", "B", "C"), IdsOf(RouteOf(finished, 0)));
			// Running the finished config again, with its solution as the start, keeps the order
			// A, B, C.
			Assert.Equal(IdsOf(RouteOf(finished, 0)), IdsOf(RouteOf(Run(finished), 0)));
			// C stays at the head as in the start solution. A and B, which the start solution does
			// not hold, are placed after it.
			Assert.Equal(ImmutableList.of("C", "A", "B"), IdsOf(RouteOf(Run(partial), 0)));
		}

		[Fact]
		public void AnEventWithAPillarBecomesAPillarNode()
		{
			// An event node that carries an event pillar.
			Node pillar = Draft("E", EventNode.builder().pillarNode(Optional.of(EventPillarNode.builder().build())).build()).build();

			OptimizationConfig finished = Run(Config("public", Options(1, 1), Stop("A", At(0, 0.1)), pillar));

			// E is placed as a pillar on Jack's route.
			Assert.Equal(ImmutableList.of("E"), RouteOf(finished, 0).pillarElementIds());
		}

		[Fact]
		public void TheLegAfterAnEventStartsFromTheLastPlace()
		{
			// The event E has no position, so the leg to it is 0 m. The leg to C is measured from
			// A: 0.3 minus 0.1 is 0.2 degree, about 2 × 11119.5 = 22239 m, inside 22200 to 22300.
			OptimizationConfig finished = RunLegs(Driver("Jack", At(0, 0)), ImmutableList.of(), Optional.empty(), Stop("A", At(0, 0.1)), Draft("E", EventNode.builder().build()).build(), Stop("C", At(0, 0.3)));

			Assert.Equal(ImmutableList.of("A", "E", "C"), IdsOf(RouteOf(finished, 0)));
			Assert.Equal(0.0, DetailOf(finished, 0, 1).transitionDistance().getValue().doubleValue());
			Assert.InRange(DetailOf(finished, 0, 2).transitionDistance().getValue().doubleValue(), 22200.0, 22300.0);
		}

		[Fact]
		public void EfficiencyFactorsDivideLegAndVisit()
		{
			// Both factors are 2, so the leg time and the visit are halved.
			Resource jack = DriverDraft("Jack", At(0, 0)).connectionTimeEfficiencyFactor(2.0).overallVisitDurationEfficiency(2.0).build();

			RouteElementDetail a = DetailOf(RunLegs(jack, ImmutableList.of(), Optional.empty(), Stop("A", At(0, 0.1))), 0, 0);

			// The straight-line leg time to A, as in RunGivesTheFinishedConfigWithItsSolution,
			// halved. The ten-minute visit becomes five.
			long halfLegMillis = (long)(11119.5 / jack.averageSpeed() * 1000 / 2);
			Assert.InRange(a.transitionTime().toMillis(), halfLegMillis - 1000, halfLegMillis + 1000);
			Assert.Equal(Duration.ofMinutes(5), a.durationTime());
		}

		[Fact]
		public void PreWorkDrivingTimeLetsTheFirstStopBeReachedAtTheBegin()
		{
			// Thirty minutes of driving before work. The leg to A is driven before Begin, so A is
			// reached at Begin itself and not a leg later.
			Resource jack = DriverDraft("Jack", At(0, 0)).preWorkDrivingTime(Duration.ofMinutes(30)).build();

			Assert.Equal(Begin, DetailOf(RunLegs(jack, ImmutableList.of(), Optional.empty(), Stop("A", At(0, 0.1))), 0, 0).arrivalTime());
		}

		[Fact]
		public void ConnectionsAreFoundUnderTheLocationId()
		{
			// A configured connection of 50000 m and one hour from North to Altona.
			ElementConnection edge = ElementConnection.builder().fromElementId("North").toElementId("Altona")
				.type(EdgeElementConnection.builder().distance(Quantities.getQuantity(java.lang.Double.valueOf(50000.0), Units.sdy)).time(Optional.of(Duration.ofHours(1))).build()).build();
			// X sits at its own position but takes Altona as its location id, so legs into X are
			// looked up as legs into Altona.
			Node x = Draft("X", GeoNode.of(At(0, 0.2), Optional.empty())).locationId(Optional.of("Altona")).build();

			RouteElementDetail detail = DetailOf(RunLegs(Driver("Jack", At(0, 0)), ImmutableList.of(edge), Optional.empty(), Stop("North", At(0, 0.1)), x, Stop("Altona", At(0, 0.3))), 0, 1);

			// The second stop's leg takes the configured hour and 50000 m, not a straight-line
			// estimate.
			Assert.Equal(Duration.ofHours(1), detail.transitionTime());
			Assert.Equal(50000.0, detail.transitionDistance().getValue().doubleValue());
		}

		[Fact]
		public void TheExportCarriesWorkingHoursIndexAndLoadChange()
		{
			Instant secondDay = Begin.plus(Duration.ofDays(1));
			// A second working-hours window on the next day, a capacity of 100 and an initial load
			// of 20.
			Resource jack = DriverDraft("Jack", At(0, 0)).addWorkingHours(WorkingHours.builder().begin(secondDay).end(secondDay.plus(Duration.ofHours(10))).zoneId(Utc).build()).addCapacity(100).addInitialLoad(20).build();
			// A start solution puts A on the route with id 1, starting on the second day.
			Route onSecondDay = Route.builder().id(1).resourceId("Jack").startElementId("Jack").endElementId("Jack").startTime(secondDay).optimizableElementIds(ImmutableList.of("A")).build();

			RouteElementDetail a = DetailOf(RunLegs(jack, ImmutableList.of(), Optional.of(Solution.of(Optional.of("legs"), ImmutableList.of(onSecondDay))), Draft("A", GeoNode.of(At(0, 0.1), Optional.empty())).addLoad(5).build()), 1, 0);

			// Index 1 is the second working-hours window, the one on the next day.
			Assert.Equal(1, a.choosenWorkingHoursIndex());
			// A's load of 5 shows as a change of -5 in the single load dimension.
			Assert.Equal(new double[] { -5.0 }, a.loadChange());
		}

		/// <summary>
		/// Without a key, 20000 iterations are capped to 10000 and 5000 generations to 1000. With
		/// "my-Public-key", 20000 iterations are again capped to 10000, while 500 generations,
		/// under the cap, are kept.
		/// </summary>
		[Theory]
		[InlineData("", 20000, 5000, 10000, 1000)]
		[InlineData("my-Public-key", 20000, 500, 10000, 500)]
		public void PublicRunsAreCapped(string key, int iterations, int generations, int cappedIterations, int cappedGenerations)
		{
			JSONOptimization optimization = new JSONOptimization();
			optimization.startAsynchConfigFuture(Config(key, Options(iterations, generations))).get();

			// The property provider keeps the values the run used, after capping.
			PropertyProviderHelper helper = optimization.getPropertyProvider().getPropertyProviderHelper();
			Assert.Equal(cappedIterations, helper.getJoptNumIterations());
			Assert.Equal(cappedGenerations, helper.getjOptGenerationCount());
		}

		[Fact]
		public void RunNeedsAConfigAndItsExtension()
		{
			// Without arguments the run needs a config set beforehand; a fresh instance has none.
			Assert.Throws<java.lang.IllegalStateException>(() => new JSONOptimization().startAsynchConfigFuture());
			// The config is there but its extension is empty, and the message says so.
			ConvertException e = Assert.Throws<ConvertException>(() => new JSONOptimization().startAsynchConfigFuture(Config(null, Options(1, 1))));
			Assert.Contains("Extension in config, is empty.", e.getMessage());
		}

		[Fact]
		public void AsConfigTakesTheExtensionAndProperties()
		{
			JSONConfig extension = JSONConfig.builder().keySetting(OptimizationKeySetting.of("key")).build();
			JSONOptimization optimization = new JSONOptimization(Config("key", Options(1, 1)));
			Properties properties = new Properties();
			properties.setProperty("JoptGenerationCount", "7");

			// The given extension and properties replace those of the config passed to the
			// constructor.
			OptimizationConfig config = optimization.asConfig(extension, properties);

			Assert.Equal(extension, config.extension().get());
			Assert.Equal("7", ((OptimizationOptions)config.optimizationOptions().get()).properties().get("JoptGenerationCount"));
			// A missing extension, or missing properties, is refused with a ConvertException.
			Assert.Throws<ConvertException>(() => optimization.asConfig(null));
			Assert.Throws<ConvertException>(() => optimization.asConfig(extension, null));
		}

		[Fact]
		public void BridgeExportsTheAppliedConfig()
		{
			// A bridge for the JSON extension, typed to JSONConfig.
			ExtensionConfigBridge bridge = new ExtensionConfigBridge(new JSONConfigExtension(), ikvm.@internal.ClassLiteral<JSONConfig>.Value);
			OptimizationConfig config = Config("key", Options(1, 1));
			com.draravan.jopt.framework.body.IOptimization optimization = new JSONOptimization();

			// Apply and then export with no run between, so the export reflects the input alone.
			bridge.ApplyConfig(config, optimization);
			OptimizationConfig exported = bridge.ExportConfig(ExportTarget.of(optimization));

			Assert.Equal(config.nodes(), exported.nodes());
			Assert.Equal(config.resources(), exported.resources());
			// Nothing has run yet, so the text solution is the placeholder.
			Assert.Equal("NOT AVAILABLE", ((TextSolution)((JSONConfig)exported.extension().get()).textSolution().get()).textSolution());
		}
	}
}
