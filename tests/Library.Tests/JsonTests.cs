/*
 * Tests JSON serialization of config types through two paths. Write and Read use the shared
 * ConfigSerialization mapper. JSONOptimization.asJSON is read back with its own mapper into
 * RestOptimization and turned back into a config. The tests cover a full round trip, reading
 * lengths given in kilometres, leaving out default values, restoring node subtypes, ISO text for
 * durations and instants, and clear failures on missing input. Config sets many non-default
 * fields, so that equality after reading covers as much as possible.
 */
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.serialize;
using com.draravan.jopt.config.types;
using com.google.common.collect;
using ikvm.@internal;
using java.lang;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Xunit;

namespace Library.Tests
{
	public class JsonTests
	{
		private static readonly ZoneId Berlin = ZoneId.of("Europe/Berlin");

		private static string Write(object value)
		{
			return ConfigSerialization.objectMapper().writerWithDefaultPrettyPrinter().writeValueAsString(value);
		}

		private static object Read(string json, System.Type type)
		{
			// Class.forType turns the .NET type into the class object that readValue takes as its
			// target.
			return ConfigSerialization.objectMapper().readValue(json, Class.forType(type));
		}

		private static Position At(double latitude, double longitude)
		{
			return Position.builder().latitude(latitude).longitude(longitude).build();
		}

		private static OpeningHours Hours(int day)
		{
			// The day is appended after a literal "0", so only days 1 to 9 give valid text; the
			// tests use 5 and 6.
			Instant begin = Instant.parse("2026-01-0" + day + "T08:00:00Z");
			return OpeningHours.builder().begin(begin).end(begin.plus(Duration.ofHours(9))).zoneId(Berlin).build();
		}

		private static Node GeoNodeAt(string id, Position position, params OpeningHours[] hours)
		{
			return Node.builder().id(id).type(GeoNode.of(position, Optional.empty())).visitDuration(Duration.ofMinutes(20)).addOpeningHours(hours).build();
		}

		private static OptimizationConfig Config()
		{
			// Koeln sets non-default values: two windows, not optimizable, priority 3. Losing any
			// of them on reading would break the equality in
			// ConfigWrittenAndReadBackEqualsTheOriginal.
			Node koeln = Node.builder().id("Koeln").type(GeoNode.of(At(50.9333, 6.95), Optional.empty())).visitDuration(Duration.ofHours(2))
				.addOpeningHours(Hours(5), Hours(6)).isOptimizable(false).priority(3).build();
			Node essen = GeoNodeAt("Essen", At(51.45, 7.0167), Hours(5));
			Instant begin = Instant.parse("2026-01-05T07:00:00Z");
			WorkingHours shift = WorkingHours.builder().begin(begin).end(begin.plus(Duration.ofHours(10))).zoneId(Berlin)
				.maxTime(Optional.of(Duration.ofHours(9))).build();
			// In the JSON this max distance appears as "1200.0 m", which
			// LengthsAreReadInKilometres replaces by text.
			Resource jack = Resource.builder().id("Jack").type(CapacityResource.builder().build()).position(At(50.1167, 7.68333))
				.maxTime(Duration.ofHours(10)).maxDistance(Quantities.getQuantity(Double.valueOf(1200.0), Units.sdy)).addWorkingHours(shift).build();
			LinkedHashMap properties = new LinkedHashMap();
			// Option values are stored as strings, even when they are numbers.
			properties.put("JoptNumIterations", "10000");
			JSONConfig extension = JSONConfig.builder().keySetting(OptimizationKeySetting.of("public-key"))
				.textSolution(TextSolution.of("Route 1: Koeln, Essen")).timeOut(Duration.ofMinutes(5)).build();
			return OptimizationConfig.of(Optional.of("tour"), ImmutableList.of(koeln, essen), ImmutableList.of(jack), ImmutableList.of(), ImmutableList.of(),
				Optional.of(OptimizationOptions.of(properties)), Optional.empty(), Optional.empty(), Optional.of(extension));
		}

		[Fact]
		public void ConfigWrittenAndReadBackEqualsTheOriginal()
		{
			OptimizationConfig config = Config();

			// asJSON text read into RestOptimization and turned back by asConfig must equal the
			// original, so no field is lost either way.
			RestOptimization rest = (RestOptimization)JSONOptimization.getMapper().readValue(JSONOptimization.asJSON(config), ClassLiteral<RestOptimization>.Value);

			Assert.Equal(config, rest.asConfig());
		}

		[Fact]
		public void LengthsAreReadInKilometres()
		{
			// If the replaced text were not found, the distance would stay 1200 and the assertion
			// would fail. So this also shows how asJSON writes the length.
			string json = JSONOptimization.asJSON(Config()).Replace("\"1200.0 m\"", "\"200.0 km\"");

			Resource jack = (Resource)((RestOptimization)JSONOptimization.getMapper().readValue(json, ClassLiteral<RestOptimization>.Value)).asConfig().resources().get(0);

			// 200.0 km comes back as 200000.0, so getMaxDistance reports the length in metres
			// whatever unit the JSON used.
			Assert.Equal(200000.0, new com.draravan.jopt.member.unit.resource.OptimizationResource(jack).getMaxDistance());
		}

		[Fact]
		public void NoConfigIsNoJson()
		{
			// A null config is turned into a ConvertException rather than passed on.
			Assert.Throws<ConvertException>(() => JSONOptimization.asJSON(null));
		}

		[Fact]
		public void DefaultsAreLeftOutAndComeBackOnReading()
		{
			Node node = GeoNodeAt("Essen", At(51.45, 7.0167), Hours(5));

			string json = Write(node);

			// GeoNodeAt leaves each of these properties at its default, so none of them may
			// appear. Reading must then fill them in again for the equality below to hold.
			foreach (string left in new[] { "isOptimizable", "nodeColor", "isWorkNode", "minVisitDuration", "jointVisitDuration", "locationId", "constraints" })
			{
				Assert.DoesNotContain("\"" + left + "\"", json);
			}
			Assert.Equal(node, Read(json, typeof(Node)));

			// A fraction of a second off a default is no default.
			Node fractions = Node.builder().id("F").type(EventNode.builder().build()).visitDuration(Duration.ofMinutes(20)).addOpeningHours(Hours(5))
				.minVisitDuration(Duration.ofMillis(2500)).jointVisitDuration(Duration.ofMillis(500)).build();
			// -500 ms of overtime is both negative and a fraction of a second, so it must be
			// written rather than taken for the default.
			Resource overtime = Resource.builder().id("Jack").type(CapacityResource.builder().build()).position(At(50.1, 7.6)).maxTime(Duration.ofHours(10))
				.maxDistance(Quantities.getQuantity(Double.valueOf(1200.0), Units.sdy)).acceptableOvertime(Duration.ofMillis(-500))
				.addWorkingHours(WorkingHours.builder().begin(Instant.parse("2026-01-05T07:00:00Z")).end(Instant.parse("2026-01-05T17:00:00Z")).zoneId(Berlin).build()).build();
			// Equality after reading shows that the 2.5 s, 0.5 s and -0.5 s values came back
			// exactly.
			Assert.Equal(fractions, Read(Write(fractions), typeof(Node)));
			Assert.Equal(overtime, Read(Write(overtime), typeof(Resource)));
		}

		[Fact]
		public void NodeTypesComeBackAsTheirSubtypes()
		{
			Node geo = GeoNodeAt("Geo", At(50.0, 7.0), Hours(5));
			Node @event = Node.builder().id("Call").type(EventNode.builder().build()).visitDuration(Duration.ofMinutes(15)).addOpeningHours(Hours(5)).build();

			// Only the nodes are set. The JSON must carry enough to rebuild each node's type as
			// its own subtype.
			List nodes = ((OptimizationConfig)Read(Write(OptimizationConfig.builder().nodes(ImmutableList.of(geo, @event)).build()), typeof(OptimizationConfig))).nodes();

			// The order is kept: the geo node first, the event node second.
			Assert.IsType<GeoNode>(((Node)nodes.get(0)).type());
			Assert.IsType<EventNode>(((Node)nodes.get(1)).type());
			Assert.Equal(ImmutableList.of(geo, @event), nodes);
		}

		[Fact]
		public void DurationsAndInstantsAreIsoText()
		{
			string json = Write(Node.builder().id("N").type(EventNode.builder().build()).visitDuration(Duration.ofHours(2)).addOpeningHours(Hours(5)).build());

			// The exact text depends on the pretty printer, which puts a space after each colon.
			// PT2H is the ISO-8601 form of two hours.
			Assert.Contains("\"visitDuration\": \"PT2H\"", json);
			Assert.Contains("\"begin\": \"2026-01-05T08:00:00Z\"", json);
		}

		[Fact]
		public void MissingRequiredPropertyFailsClearly()
		{
			// A Position without latitude fails with an IllegalStateException whose message names
			// that property.
			var e = Assert.Throws<IllegalStateException>(() => Read("{\"longitude\": 7.0}", typeof(Position)));

			Assert.Contains("latitude", e.getMessage());
		}
	}
}
