/*
 * Evaluates routes built directly from config types, stop by stop, with no optimizer involved.
 * RouteOf wraps a resource and nodes into a route in the order given. Evaluate passes that route
 * and the edge connections to EntityCostAssessor and returns the evaluated holder of each stop.
 * The assertions check arrival, idle, early, late and departure times, the opening-hours window
 * chosen, joint visits, pillar reordering and load bookkeeping. All times are one fixed midnight
 * plus hours and minutes in UTC, so expected values read as clock times.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Xunit;

namespace Library.Tests
{
	// Each stop of a route built from config types, as the run builds it, evaluated by the first
	// commit's NodeDataHolderBuilder and NodeCostAssessor. Travel times come from the config's
	// edge connections, so every time is exact.
	public class StopsTests
	{
		private static readonly ZoneId Zone = ZoneId.of("UTC");

		private static Instant At(int hour, int minute = 0)
		{
			// For example At(9, 45) is midnight plus 585 minutes.
			return Instant.parse("2030-05-06T00:00:00Z").plus(Duration.ofMinutes(hour * 60 + minute));
		}

		private static long Ms(int hour, int minute = 0)
		{
			return At(hour, minute).toEpochMilli();
		}

		private static long Minutes(int minutes)
		{
			// The long literal keeps the product in 64 bits, for comparison with epoch-millisecond
			// values.
			return minutes * 60000L;
		}

		private static Position Pos(double latitude, double longitude)
		{
			return Position.builder().latitude(latitude).longitude(longitude).build();
		}

		private static OpeningHours Open(int fromHour, int fromMinute, int toHour, int toMinute)
		{
			return OpeningHours.of(At(fromHour, fromMinute), At(toHour, toMinute), Zone);
		}

		private static Node.BuildFinal NodeOf(string id, int visitMinutes, params OpeningHours[] hours)
		{
			// Every NodeOf node shares one position, so leg times come from the edges the test
			// passes.
			return Node.builder().id(id).type(GeoNode.of(Pos(50.1, 7.1), Optional.empty())).visitDuration(Duration.ofMinutes(visitMinutes)).addOpeningHours(hours);
		}

		private static Node.BuildFinal PillarOf(string id, int visitMinutes, GeoPillarNode pillar, params OpeningHours[] hours)
		{
			return Node.builder().id(id).type(GeoNode.of(Pos(50.2, 7.2), Optional.of(pillar))).visitDuration(Duration.ofMinutes(visitMinutes)).addOpeningHours(hours);
		}

		private static Resource.BuildFinal ResourceOf(int fromHour, int fromMinute, int toHour)
		{
			return ResourceAt(Pos(50.0, 7.0), fromHour, fromMinute, toHour);
		}

		private static Resource.BuildFinal ResourceAt(Position position, int fromHour, int fromMinute, int toHour)
		{
			// The resource's id is "Jack", so edges from "Jack" give each route's first leg.
			return Resource.builder().id("Jack").type(CapacityResource.of()).position(position).maxTime(Duration.ofHours(10))
				.maxDistance(Quantities.getQuantity(java.lang.Double.valueOf(400000), Units.sdy))
				.addWorkingHours(WorkingHours.builder().begin(At(fromHour, fromMinute)).end(At(toHour)).zoneId(Zone).build());
		}

		private static ElementConnection Edge(string from, string to, double meter, int minutes)
		{
			return ElementConnection.builder().fromElementId(from).toElementId(to)
				.type(EdgeElementConnection.builder().distance(Quantities.getQuantity(java.lang.Double.valueOf(meter), Units.sdy)).time(Optional.of(Duration.ofMinutes(minutes))).build()).build();
		}

		private static LogicEntityRoute RouteOf(Resource resource, params Node[] nodes)
		{
			// The stops go in exactly as given. Any reordering, such as pillars moved ahead, comes
			// from the evaluation.
			LogicEntityRoute route = new LogicEntityRoute(0, new OptimizationResource(resource), 0);
			ArrayList stops = new ArrayList();
			foreach (Node node in nodes)
			{
				stops.add(OptimizationNode.of(node));
			}
			route.setElements(stops);
			return route;
		}

		private static EvaluatedNodeDataHolder[] Evaluate(PropertyProviderHelper properties, LogicEntityRoute route, params ElementConnection[] connections)
		{
			// Holders come back in visiting order, which may differ from the order given to
			// RouteOf.
			List holders = new EntityCostAssessor().evaluateRoute(properties, route, new NodeEdgeConnector(ImmutableList.of(connections)));
			EvaluatedNodeDataHolder[] result = new EvaluatedNodeDataHolder[holders.size()];
			for (int index = 0; index < result.Length; index++)
			{
				result[index] = (EvaluatedNodeDataHolder)holders.get(index);
			}
			return result;
		}

		private static EvaluatedNodeDataHolder[] Evaluate(Resource resource, Node[] nodes, params ElementConnection[] connections)
		{
			// Default properties, so no joint-visit radius is set.
			return Evaluate(new PropertyProviderHelper(), RouteOf(resource, nodes), connections);
		}

		private static string[] Ids(EvaluatedNodeDataHolder[] holders)
		{
			return System.Array.ConvertAll(holders, holder => holder.getNode().getId());
		}

		[Fact]
		public void TwoStopsAreTimedAgainstTheirOpeningHours()
		{
			// Reached at 8:20, A waits until it opens at 9:00; B, reached at 9:45, should be done
			// by 9:45 and is half an hour late.
			Node a = NodeOf("A", 30, Open(9, 0, 12, 0)).build();
			Node b = NodeOf("B", 30, Open(9, 0, 9, 45)).build();

			EvaluatedNodeDataHolder[] stops = Evaluate(ResourceOf(8, 0, 18).build(), new[] { a, b }, Edge("Jack", "A", 12000, 20), Edge("A", "B", 9000, 15));

			Assert.Equal(new[] { "A", "B" }, Ids(stops));
			// 8:00 plus the 20-minute edge gives 8:20.
			Assert.Equal(Ms(8, 20), stops[0].getArrivalTime());
			// The idle time is the wait from 8:20 to 9:00; the departure is 9:00 plus 30, which is
			// 9:30.
			Assert.Equal(Minutes(40), stops[0].getIdleTime());
			Assert.False(stops[0].isLate());
			Assert.Equal(Ms(9, 30), stops[0].getDepartureTime());
			Assert.Equal(Ms(9, 45), stops[1].getArrivalTime());
			Assert.Equal(0L, stops[1].getIdleTime());
			Assert.True(stops[1].isLate());
			// The visit ends at 10:15 against a close of 9:45, so it is 30 minutes late.
			Assert.Equal(Minutes(30), stops[1].getLateDeviation());
			Assert.Equal(Ms(10, 15), stops[1].getDepartureTime());
			// The distance is the edge's 9000 m.
			Assert.Equal(9000.0, stops[1].getTransitionDistance());
			Assert.True(stops[0].isFirstNode() && stops[1].isLastNode());
		}

		[Fact]
		public void AConnectionIsTheConfigsElseTheStraightLineAtTheAverageSpeed()
		{
			// 0.01 degrees along the equator are 1111.95 m, at 10 m/s 111.19 s.
			Node a = Node.builder().id("A").type(GeoNode.of(Pos(0, 0.01), Optional.empty())).visitDuration(Duration.ofMinutes(10)).addOpeningHours(Open(8, 0, 18, 0)).build();
			Node b = NodeOf("B", 10, Open(8, 0, 18, 0)).build();
			// 10 m/s, used only where no edge is given.
			Resource resource = ResourceAt(Pos(0, 0), 8, 0, 18).averageSpeed(10).build();

			EvaluatedNodeDataHolder[] stops = Evaluate(resource, new[] { a, b }, Edge("A", "B", 2000, 7));

			Assert.Equal(1111.95, stops[0].getTransitionDistance(), 2);
			// There is no Jack-to-A edge, so the straight-line distance divided by the speed is
			// used, to the millisecond.
			Assert.Equal(111194L, stops[0].getTransitionTime());
			// The A-to-B edge wins over the straight line between the two positions.
			Assert.Equal(2000.0, stops[1].getTransitionDistance());
			Assert.Equal(Minutes(7), stops[1].getTransitionTime());
		}

		[Fact]
		public void TheFirstOpeningHoursThatFitWin()
		{
			// Reached at 8:20 for 30 minutes: the first window closes too early, the second and
			// the third both fit.
			Node a = NodeOf("A", 30, Open(8, 0, 8, 30), Open(8, 10, 10, 0), Open(8, 15, 11, 0)).build();

			EvaluatedNodeDataHolder stop = Evaluate(ResourceOf(8, 0, 18).build(), new[] { a }, Edge("Jack", "A", 12000, 20))[0];

			// Index 1 is the second window, 8:10 to 10:00. The 8:20 to 8:50 visit fits in it,
			// while the first window closes at 8:30. It is chosen although the third window also
			// fits.
			Assert.Equal(1, stop.getChoosenOpeningHoursIndex());
			Assert.True(stop.isInTime());
			Assert.False(stop.isLate());
			// The window is already open at 8:20, so there is no wait: 8:20 plus 30 gives 8:50.
			Assert.Equal(Ms(8, 50), stop.getDepartureTime());
		}

		[Fact]
		public void AnEarlyStopWaitsOnlyWhileTheRouteStillRuns()
		{
			// Reached at 8:20, A opens at 11:00.
			Node a = NodeOf("A", 30, Open(11, 0, 12, 0)).build();
			ElementConnection leg = Edge("Jack", "A", 12000, 20);

			EvaluatedNodeDataHolder waiting = Evaluate(ResourceOf(8, 0, 18).build(), new[] { a }, leg)[0];
			// The same stop, but with working hours that end at 10:00 instead of 18:00.
			EvaluatedNodeDataHolder ended = Evaluate(ResourceOf(8, 0, 10).build(), new[] { a }, leg)[0];

			// 8:20 to 11:00 is 160 minutes of waiting, then a visit until 11:30.
			Assert.Equal(Minutes(160), waiting.getIdleTime());
			Assert.False(waiting.isEarly());
			Assert.Equal(Ms(11, 30), waiting.getDepartureTime());
			// The route ends at 10:00, before A opens. So there is no wait: the visit runs at
			// once, 160 minutes early, and ends at 8:50.
			Assert.Equal(0L, ended.getIdleTime());
			Assert.True(ended.isEarly());
			Assert.Equal(Minutes(160), ended.getEarlyDeviation());
			Assert.Equal(Ms(8, 50), ended.getDepartureTime());
		}

		[Fact]
		public void TheJointVisitDurationCountsWithinTheRadius()
		{
			PropertyProviderHelper properties = new PropertyProviderHelper();
			HashMap radius = new HashMap();
			// A radius of 100 m.
			radius.put(PropertyItemCatalog.JOINT_VISIT_DURATION_MAX_RADIUS_METER, "100");
			properties.setProperties(radius);
			Node a = NodeOf("A", 30, Open(8, 0, 18, 0)).jointVisitDuration(Duration.ofMinutes(10)).build();

			// The 50 m leg lies inside the radius and the 500 m leg outside it. Both take 5
			// minutes.
			EvaluatedNodeDataHolder near = Evaluate(properties, RouteOf(ResourceOf(8, 0, 18).build(), a), Edge("Jack", "A", 50, 5))[0];
			EvaluatedNodeDataHolder far = Evaluate(properties, RouteOf(ResourceOf(8, 0, 18).build(), a), Edge("Jack", "A", 500, 5))[0];

			Assert.Equal(Minutes(10), near.getProductiveVisitDuration());
			// 8:05 plus the ten-minute joint visit gives 8:15. The far case takes the full 30
			// minutes, ending at 8:35.
			Assert.Equal(Ms(8, 15), near.getDepartureTime());
			Assert.Equal(Minutes(30), far.getProductiveVisitDuration());
			Assert.Equal(Ms(8, 35), far.getDepartureTime());
		}

		[Fact]
		public void HoursWithoutTheVisitForgiveLatenessUpToTheVisitDuration()
		{
			// A closes at 9:50 for a 30 minute visit that need not end by then.
			Node a = NodeOf("A", 30, Open(9, 0, 9, 50)).isOpeningHoursIncludesDuration(false).build();

			// Start 9:30 plus 15 gives arrival 9:45. The visit ends 10:15, 25 minutes past the
			// 9:50 close. 25 is within the 30-minute visit, so nothing is late.
			EvaluatedNodeDataHolder forgiven = Evaluate(ResourceOf(9, 30, 18).build(), new[] { a }, Edge("Jack", "A", 9000, 15))[0];
			EvaluatedNodeDataHolder late = Evaluate(ResourceOf(9, 30, 18).build(), new[] { a }, Edge("Jack", "A", 9000, 30))[0];

			Assert.False(forgiven.isLate());
			Assert.True(forgiven.isInTime());
			Assert.Equal(0L, forgiven.getLateDeviation());
			Assert.True(late.isLate());
			// Arrival 10:00 with a visit ending 10:30 is 40 minutes past the close. 40 minus the
			// 30-minute visit gives 10.
			Assert.Equal(Minutes(10), late.getLateDeviation());

			// The start reduction first pulls B 15 minutes earlier, from 20 to 5 minutes late; the
			// 3 minute visit is forgiven from these 5 minutes.
			Node b = NodeOf("B", 3, Open(7, 0, 8, 3)).isOpeningHoursIncludesDuration(false).build();
			Resource reducing = ResourceOf(8, 0, 18).startReductionTimeDefinition(Optional.of(StartReductionTimeDefinition.builder()
				.maxRouteStartReductionTime(Duration.ofMinutes(15)).isReductionTimeOnlyUsedForDriving(true).build())).build();

			EvaluatedNodeDataHolder reduced = Evaluate(reducing, new[] { b }, Edge("Jack", "B", 15000, 20))[0];

			// 8:00 plus the 20-minute edge minus 15 minutes of start reduction gives 8:05.
			Assert.Equal(Ms(8, 5), reduced.getArrivalTime());
			Assert.Equal(Ms(8, 8), reduced.getDepartureTime());
			Assert.True(reduced.isLate());
			Assert.Equal(Minutes(2), reduced.getLateDeviation());
		}

		[Fact]
		public void APillarIsVisitedFirstWhenItWouldOtherwiseBeLate()
		{
			// P, 20 minutes, must be reached by 8:40; after A it would be reached at 8:50.
			Node a = NodeOf("A", 30, Open(8, 0, 12, 0)).build();
			// Every leg takes 10 minutes and both orders are given, so either order of A and P can
			// be timed.
			ElementConnection[] legs = { Edge("Jack", "A", 5000, 10), Edge("A", "P", 5000, 10), Edge("Jack", "P", 5000, 10), Edge("P", "A", 5000, 10) };
			GeoPillarNode pillar = GeoPillarNode.builder().build();

			// A then P would reach P at 8:50 and end at 9:10, past the 9:00 close. So P comes
			// first: arrival 8:10, idle until 8:30, departure 8:50, then A at 9:00.
			EvaluatedNodeDataHolder[] tight = Evaluate(ResourceOf(8, 0, 18).build(), new[] { a, PillarOf("P", 20, pillar, Open(8, 30, 9, 0)).build() }, legs);
			// With P open until 10:00, the given order A, P is kept, and P is reached at 8:50.
			EvaluatedNodeDataHolder[] loose = Evaluate(ResourceOf(8, 0, 18).build(), new[] { a, PillarOf("P", 20, pillar, Open(8, 30, 10, 0)).build() }, legs);

			Assert.Equal(new[] { "P", "A" }, Ids(tight));
			Assert.Equal(Ms(8, 10), tight[0].getArrivalTime());
			Assert.Equal(Minutes(20), tight[0].getIdleTime());
			Assert.Equal(Ms(8, 50), tight[0].getDepartureTime());
			Assert.Equal(Ms(9, 0), tight[1].getArrivalTime());
			Assert.Equal(new[] { "A", "P" }, Ids(loose));
			Assert.Equal(Ms(8, 50), loose[1].getArrivalTime());

			// A pillar that overwrites the route start, and a fixed pillar after an optimizable
			// node, come first though they would be on time.
			Node starting = PillarOf("P", 20, GeoPillarNode.builder().isOverwritingRouteStart(true).build(), Open(8, 30, 10, 0)).build();
			// The same pillar, but fixed. Given after the optimizable A, it still comes first.
			Node fixedPillar = PillarOf("P", 20, pillar, Open(8, 30, 10, 0)).isOptimizable(false).build();
			Assert.Equal(new[] { "P", "A" }, Ids(Evaluate(ResourceOf(8, 0, 18).build(), new[] { a, starting }, legs)));
			Assert.Equal(new[] { "P", "A" }, Ids(Evaluate(ResourceOf(8, 0, 18).build(), new[] { a, fixedPillar }, legs)));
		}

		[Fact]
		public void LoadIsTakenOffPerDimensionAndClampedToTheCapacity()
		{
			// Capacity 10 and 5, loaded 8 and 1. D delivers 1; A delivers 3 and picks up 6, of
			// which 2 do not fit; B delivers 7, of which only 4 are on board.
			Node d = NodeOf("D", 10, Open(8, 0, 18, 0)).addLoad(1, 0).build();
			// A negative load adds to the vehicle: 6 is picked up in the second dimension.
			Node a = NodeOf("A", 10, Open(8, 0, 18, 0)).addLoad(3, -6).build();
			Node b = NodeOf("B", 10, Open(8, 0, 18, 0)).addLoad(7, 0).build();
			LogicEntityRoute route = RouteOf(ResourceOf(8, 0, 18).addCapacity(10, 5).addInitialLoad(8, 1).build(), d, a, b);

			// No edges are given; only the load bookkeeping is checked.
			EvaluatedNodeDataHolder[] stops = Evaluate(new PropertyProviderHelper(), route);

			Assert.False(stops[0].getHasCapacityOverloadOrUnderload());
			// D takes 1 off the first dimension, from 8 to 7.
			Assert.Equal(new[] { -1.0, 0.0 }, stops[0].getCurVisitorLoadChange());
			Assert.True(stops[1].getHasCapacityOverloadOrUnderload());
			// In the second dimension, 1 plus 6 would be 7 against a capacity of 5. The change is
			// clamped to 4, and the 2 that do not fit are the overload.
			Assert.Equal(new[] { 0.0, 2.0 }, stops[1].getCurDeltaUnderOverLoad());
			Assert.Equal(new[] { -3.0, 4.0 }, stops[1].getCurVisitorLoadChange());
			Assert.True(stops[2].getHasCapacityOverloadOrUnderload());
			// B delivers 7 from the first dimension but only 4 are left after 8 minus 1 minus 3.
			// The change is -4 and the missing 3 are the underload.
			Assert.Equal(new[] { -3.0, 0.0 }, stops[2].getCurDeltaUnderOverLoad());
			Assert.Equal(new[] { -4.0, 0.0 }, stops[2].getCurVisitorLoadChange());
			Assert.Equal(new[] { 0.0, 5.0 }, route.getJoinedDetailController().getCurVisitorLoad());
			// The resource's capacity itself is left unchanged by the evaluation.
			Assert.Equal(new[] { 10.0, 5.0 }, ((IResource)route.getCurrentVisitingResource()).getCapacity());
		}

		[Fact]
		public void UnloadingEmptiesTheVehicle()
		{
			// Capacity 10 and 5, loaded 8 and 1.
			Node all = NodeOf("U", 10, Open(8, 0, 18, 0)).loadDimension(LoadDimension.of(-1, 2, true)).build();
			// The same stop as above, but with other LoadDimension arguments.
			Node first = NodeOf("U", 10, Open(8, 0, 18, 0)).loadDimension(LoadDimension.of(0, 2, false)).build();
			LogicEntityRoute unloadAll = RouteOf(ResourceOf(8, 0, 18).addCapacity(10, 5).addInitialLoad(8, 1).build(), all);
			LogicEntityRoute unloadFirst = RouteOf(ResourceOf(8, 0, 18).addCapacity(10, 5).addInitialLoad(8, 1).build(), first);

			EvaluatedNodeDataHolder allStop = Evaluate(new PropertyProviderHelper(), unloadAll)[0];
			EvaluatedNodeDataHolder firstStop = Evaluate(new PropertyProviderHelper(), unloadFirst)[0];

			Assert.True(allStop.getIsUnloadAll());
			// Everything on board, 8 and 1, comes off, and the change shows those amounts.
			Assert.Equal(new[] { 8.0, 1.0 }, allStop.getCurVisitorLoadChange());
			Assert.Equal(new[] { 0.0, 0.0 }, unloadAll.getJoinedDetailController().getCurVisitorLoad());
			// The unloaded dimension ends empty; the other one is filled up.
			Assert.True(firstStop.getIsUnloadAll());
			Assert.Equal(new[] { 0.0, 5.0 }, unloadFirst.getJoinedDetailController().getCurVisitorLoad());
		}
	}
}
