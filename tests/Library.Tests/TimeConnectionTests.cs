/*
 * Tests that a connection's drive time and distance come from a table chosen by day of week,
 * falling back to fixed values when no day entry matches. The first test reads a JSON run for a
 * given date, solves it, and checks the arrival time at the only node. The second test checks that
 * a week-day range can wrap past the end of the week. The third test gives a connector item a time
 * table directly and checks which day it is read in and what it falls back to.
 */
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.time;
using com.google.common.collect;
using java.time;
using Xunit;

namespace Library.Tests
{
	// Connections whose distance and time depend on the day they are driven.
	public class TimeConnectionTests
	{
		// North drives to Altona in an hour on Mondays and in two hours on the other days; the day
		// is the run's date.
		private static string Json(string date)
		{
			// Quotes are swapped so the verbatim string can use single quotes, and each "DT"
			// marker becomes the run's date plus "T", so 'DT08:00:00Z' on 2026-01-05 becomes
			// 2026-01-05T08:00:00Z.
			return @"{'nodes': [{'id': 'Altona', 'type': {'typeName': 'Geo', 'position': {'latitude': 53.55, 'longitude': 9.93}}, 'visitDuration': 'PT10M',
					'openingHours': [{'begin': 'DT08:00:00Z', 'end': 'DT18:00:00Z', 'zoneId': 'UTC'}]}],
				'resources': [{'id': 'North', 'type': {'typeName': 'Capacity'}, 'position': {'latitude': 53.6, 'longitude': 10.0}, 'maxTime': 'PT10H', 'maxDistance': '500.0 km',
					'workingHours': [{'begin': 'DT08:00:00Z', 'end': 'DT18:00:00Z', 'zoneId': 'UTC'}]}],
				'elementConnections': [{'fromElementId': 'North', 'toElementId': 'Altona', 'type': {'typeName': 'Edge', 'distance': '9.0 km',
					'connectionByTime': {'distanceMeters': [9000, 9000], 'timeMillis': [3600000, 7200000],
						'timeDefinitions': [{'typeName': 'WeekDay', 'dayOfWeek': 'MONDAY'}, {'typeName': 'Any'}]}}}],
				'extension': {'keySetting': {'jsonLicense': 'public'}}}".Replace('\'', '"').Replace("DT", date + "T");
		}

		/// <summary>
		/// 2026-01-05 is a Monday, so the test expects the Monday entry of 3600000 ms to take
		/// precedence over Any; on Tuesday 2026-01-06 only Any matches, giving 7200000 ms.
		/// </summary>
		[Theory]
		[InlineData("2026-01-05", 1)]
		[InlineData("2026-01-06", 2)]
		public void TheLegTakesTheTimeOfTheRunsDay(string date, int hours)
		{
			OptimizationConfig config = ((RestOptimization)JSONOptimization.getMapper().readValue(Json(date), ikvm.@internal.ClassLiteral<RestOptimization>.Value)).asConfig();

			// get() blocks until the asynchronous optimization has finished.
			OptimizationConfig finished = (OptimizationConfig)new JSONOptimization().startAsynchConfigFuture(config).get();

			Route route = (Route)((Solution)finished.solution().get()).routes().get(0);
			// The working day starts at 08:00, so arrival at Altona is 08:00 plus the leg time,
			// such as 09:00 on Monday.
			Assert.Equal(Instant.parse(date + "T08:00:00Z").plus(Duration.ofHours(hours)), ((RouteElementDetail)route.elementDetails().get(0)).arrivalTime());
		}

		[Fact]
		public void AWeekDayRangeRunsAcrossTheWeeksEnd()
		{
			// Saturday to Monday runs past Sunday, so the range must wrap around the end of the
			// week.
			RangeDef.WeekDay weekend = new RangeDef.WeekDay(DayOfWeek.SATURDAY, DayOfWeek.MONDAY);

			// 2026-01-03 is a Saturday.
			Assert.True(weekend.isOn(LocalDateTime.of(2026, 1, 3, 0, 0)));
			Assert.True(weekend.isOn(LocalDateTime.of(2026, 1, 4, 12, 0)));
			Assert.True(weekend.isOn(LocalDateTime.of(2026, 1, 5, 23, 59)));
			// Monday stays inside the range up to 23:59, and Tuesday 00:00 falls outside it.
			Assert.False(weekend.isOn(LocalDateTime.of(2026, 1, 6, 0, 0)));
			Assert.False(weekend.isOn(LocalDateTime.of(2026, 1, 2, 23, 59)));
		}

		[Fact]
		public void TheStoreIsReadInTheFromElementsZoneAndFallsBackToTheFixedTime()
		{
			Instant begin = Instant.parse("2026-01-04T08:00:00Z");
			OptimizationNode from = new OptimizationNode(Node.builder().id("N").type(EventNode.builder().build()).visitDuration(Duration.ofMinutes(10))
				.addOpeningHours(OpeningHours.builder().begin(begin).end(begin.plus(Duration.ofDays(3))).zoneId(ZoneId.of("Europe/Berlin")).build()).build());
			// The item connects the node to itself, with a fixed fallback of 9000 m and 1800000 ms
			// (30 minutes).
			NodeConnectorItem item = new NodeConnectorItem(from, from, 9000.0, 1800000L);
			item.setConnectionByTimeStore(new ConnectionByTimeStrategy(ConnectionByTime.builder().distanceMeters(new double[] { 5000.0 }).timeMillis(new long[] { 3600000L })
				.timeDefinitions(ImmutableList.of(new DayDef.WeekDay(DayOfWeek.MONDAY))).build()));

			// Sunday 23:30 in UTC is Monday 00:30 in Berlin.
			Assert.Equal(3600000L, item.getTimeMillis(null, Instant.parse("2026-01-04T23:30:00Z")));
			// Tuesday 08:00 UTC is Tuesday 09:00 in Berlin, so no Monday entry matches and the
			// fixed time is returned.
			Assert.Equal(1800000L, item.getTimeMillis(null, Instant.parse("2026-01-06T08:00:00Z")));
			// The distance falls back the same way, to 9000 m rather than the table's 5000 m.
			Assert.Equal(9000.0, item.getDistanceMeter(Instant.parse("2026-01-06T08:00:00Z")));
		}
	}
}
