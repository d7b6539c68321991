/*
 * Builds configurations through the builders and OptimizationConfig.of, which also checks them:
 * valid input is accepted and can be looked up, broken references are gathered into one
 * IllegalConfigException, and soft problems only go to standard error. Other tests cover nested
 * builders' own checks, resource accessors, open location codes, polyline decoding, the
 * asRest/asConfig round trip and Solution.of. The helpers share one zone and hours built from At,
 * and the expected messages depend on those values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Xunit;

namespace Library.Tests
{
	public class ConfigTests
	{
		private static readonly ZoneId Zone = ZoneId.of("Europe/Berlin");

		/// <summary>
		/// Adds whole hours to a fixed midnight UTC; resources work At(6) to At(16), and nodes open
		/// At(8) to At(16).
		/// </summary>
		private static Instant At(int hour)
		{
			return Instant.parse("2030-05-06T00:00:00Z").plus(Duration.ofHours(hour));
		}

		private static Position Pos(double latitude, double longitude)
		{
			return Position.builder().latitude(latitude).longitude(longitude).build();
		}

		/// <summary>
		/// Returns the builder so callers can add load or constraints before build.
		/// </summary>
		private static Node.BuildFinal NodeBuilder(string id, NodeType type)
		{
			return Node.builder().id(id).type(type).visitDuration(Duration.ofMinutes(20)).addOpeningHours(OpeningHours.of(At(8), At(16), Zone));
		}

		private static Node GeoNodeOf(string id)
		{
			return NodeBuilder(id, GeoNode.of(Pos(50.9, 6.9), Optional.empty())).build();
		}

		/// <summary>
		/// Nine hours of work within At(6) to At(16) and 400000 m of travel; the builder is
		/// returned so a test can add further values.
		/// </summary>
		private static Resource.BuildFinal ResourceBuilder(string id)
		{
			return Resource.builder().id(id).type(CapacityResource.of()).position(Pos(50.8, 6.1)).maxTime(Duration.ofHours(9))
				.maxDistance(Quantities.getQuantity(java.lang.Double.valueOf(400000), Units.sdy))
				.addWorkingHours(WorkingHours.builder().begin(At(6)).end(At(16)).zoneId(Zone).build());
		}

		/// <summary>
		/// The seventh argument, empty here, is the core build options, as the call in the
		/// round-trip test shows.
		/// </summary>
		private static OptimizationConfig ConfigOf(List nodes, List resources, List relations, List connections, Optional options, Optional solution, Optional extension)
		{
			return OptimizationConfig.of(Optional.of("Test"), nodes, resources, relations, connections, options, Optional.empty(), solution, extension);
		}

		/// <summary>
		/// Its checkConfig always throws, and the config check reports that as the last line of its
		/// combined message.
		/// </summary>
		private sealed class FailingExtension : java.lang.Object, ICheckConfigExtension
		{
			public void checkConfig(IOptimizationConfig config)
			{
				throw new IllegalConfigException("no licence");
			}
		}

		[Fact]
		public void ValidConfigBuildsAndChecks()
		{
			OptimizationConfig config = ConfigOf(ImmutableList.of(GeoNodeOf("Koeln"), NodeBuilder("Essen", GeoNode.of(Pos(51.45, 7.0), Optional.empty())).addLoad(20).build()),
				ImmutableList.of(ResourceBuilder("Jack").build()), ImmutableList.of(), ImmutableList.of(), Optional.empty(), Optional.empty(), Optional.empty());

			// Bonn is in neither list; the resource id Jack counts as an element too.
			Assert.True(config.elementExists("Essen") && config.elementExists("Jack") && !config.elementExists("Bonn"));
			Assert.True(config.workingHourExists((Resource)config.resourcesMap().get("Jack"), At(6)));
			// The int load 20 comes back as a list of one Double.
			Assert.Equal(ImmutableList.of(java.lang.Double.valueOf(20)), ((Node)config.nodesMap().get("Essen")).load());
		}

		[Fact]
		public void CheckCollectsEveryErrorInOneException()
		{
			// A new user's slip first: nodes "A", "B" and a resource "A".
			Node pillarOwner = NodeBuilder("B", GeoNode.of(Pos(50.9, 6.9), Optional.of(GeoPillarNode.builder().attachedResourceId(Optional.of("Ghost")).build()))).build();
			// X names no node; A exists, so only masterNodeId is reported.
			NodeRelation relation = NodeRelation.builder().masterNodeId("X").relatedNodeId("A").type(SameVisitorNodeRelation.builder().build()).build();
			ElementConnection connection = ElementConnection.builder().fromElementId("Y").toElementId("A")
				.type(EdgeElementConnection.builder().distance(Quantities.getQuantity(java.lang.Double.valueOf(1000), Units.sdy)).build()).build();
			// At(7) lies inside Jack's hours yet is reported, while At(6) passes in the first
			// test; of the element ids only Q is unknown.
			Route route = Route.builder().id(7).resourceId("Jack").startElementId("Jack").endElementId("Jack").startTime(At(7))
				.optimizableElementIds(ImmutableList.of("A", "Q")).build();
			Solution solution = Solution.builder().addRoutes(route).build();

			// Id A is both a node and a resource; every other broken reference and the failing
			// extension land in the same exception.
			var e = Assert.Throws<IllegalConfigException>(() => ConfigOf(ImmutableList.of(GeoNodeOf("A"), pillarOwner), ImmutableList.of(ResourceBuilder("A").build(), ResourceBuilder("Jack").build()),
				ImmutableList.of(relation), ImmutableList.of(connection), Optional.empty(), Optional.of(solution), Optional.of(new FailingExtension())));

			// Errors are joined by a line separator and an indented dash in the order the checks
			// run; Assert.Equal pins that order.
			string bullet = java.lang.System.lineSeparator() + "  - ";
			Assert.Equal(string.Join(bullet,
				"Node and Resource ids must be unique",
				"'attachedResourceId' in GeoPillarNode of Node 'B' must reference existing Resource: Ghost",
				"'masterNodeId' not found! Relation must reference existing Nodes. " + relation,
				"'fromElementId' in ElementConnection must reference existing element: Y",
				"'startTime' in Route '7' must reference existing Resource WorkingHour: 2030-05-06T07:00:00Z",
				"'elementIds' in Route '7' must reference existing Element, unknown ids: Q",
				"Extension failed: no licence"), e.getMessage());
		}

		[Fact]
		public void WarningsAreLoggedAndDoNotFail()
		{
			// Binds to Ghost, a resource that does not exist; this gives a warning, not an error.
			Constraint binding = Constraint.builder().isHard(true)
				.type(BindingResourceConstraint.builder().resources(ImmutableList.of(ResourceWithPriority.builder().resourceId("Ghost").priority(1).build())).build()).build();
			HashMap properties = new HashMap();
			properties.put("No.Such.Option", "1");
			// The stub logger writes to Console.Error, so it is redirected for the build and
			// restored in finally even if the build throws.
			TextWriter stderr = Console.Error;
			var log = new StringWriter();
			Console.SetError(log);
			try
			{
				// Must not throw; the warnings are only logged.
				ConfigOf(ImmutableList.of(NodeBuilder("A", GeoNode.of(Pos(50.9, 6.9), Optional.empty())).addConstraints(binding).build()), ImmutableList.of(ResourceBuilder("Jack").build()),
					ImmutableList.of(), ImmutableList.of(), Optional.of(OptimizationOptions.of(properties)), Optional.empty(), Optional.empty());
			}
			finally
			{
				Console.SetError(stderr);
			}

			// Contains is used because each logged line also carries a time, level and logger
			// name.
			Assert.Contains("'resourceId' in BindingResourceConstraint of Node 'A' should reference existing Resource: Ghost", log.ToString());
			Assert.Contains("'key' in Properties must reference existing property, unknown name: No.Such.Option", log.ToString());
		}

		/// <summary>
		/// Each row gives the expected start of a message and an action whose nested builder or
		/// factory must throw before any OptimizationConfig exists.
		/// </summary>
		public static IEnumerable<object[]> NestedChecks()
		{
			yield return new object[] { "'begin' in OpeningHours must be less than 'end'", (Action)(() => OpeningHours.of(At(9), At(8), Zone)) };
			yield return new object[] { "'begin' in WorkingHours must be less than 'end'", (Action)(() => WorkingHours.builder().begin(At(9)).end(At(8)).zoneId(Zone).build()) };
			yield return new object[] { "'minTimeDeviation' in TimeWindowNodeRelation must be less than or equal to 'maxTimeDeviation'", (Action)(() => TimeWindowNodeRelation.builder().minTimeDeviation(Duration.ofMinutes(10)).maxTimeDeviation(Duration.ofMinutes(5)).build()) };
			yield return new object[] { "'averageSpeed' in Resource 'Jack' must be a positive number", (Action)(() => ResourceBuilder("Jack").averageSpeed(0).build()) };
			// No addOpeningHours call is made here, unlike in the NodeBuilder helper.
			yield return new object[] { "'openingHours' in Node 'A' cannot be empty", (Action)(() => Node.builder().id("A").type(GeoNode.of(Pos(50.9, 6.9), Optional.empty())).visitDuration(Duration.ofMinutes(5)).build()) };
			yield return new object[] { "'resources' in BindingResourceConstraint cannot be empty", (Action)(() => BindingResourceConstraint.builder().resources(ImmutableList.of()).build()) };
		}

		[Theory]
		[MemberData(nameof(NestedChecks))]
		public void NestedChecksThrowOnBuild(string message, Action build)
		{
			var e = Assert.Throws<IllegalConfigException>(build);
			// StartsWith lets the message go on after the stated rule.
			Assert.StartsWith(message, e.getMessage());
		}

		[Fact]
		public void ResourceValuesReachTheirAccessors()
		{
			Qualification qualification = Qualification.builder().type(TypeQualification.builder().typeNames(ImmutableList.of("Plumber")).build()).build();
			Constraint constraint = Constraint.builder().isHard(true).type(TypeConstraint.builder().typeNames(ImmutableList.of("Van")).build()).build();
			// locationId is called on Resource.Builder, so the chain's result is cast to it first.
			var builder = (Resource.Builder)ResourceBuilder("Jack").co2emissionFactor(0.7).isReductionTimeOnlyUsedForDriving(false).isReductionTimeIncludedInTotalWorkingTime(true)
				.addQualifications(qualification).constraints(ImmutableList.of(constraint));
			Resource resource = builder.locationId(Optional.of("Depot")).build();

			// The double 0.7 comes back as an Optional of Double.
			Assert.Equal(Optional.of(java.lang.Double.valueOf(0.7)), resource.co2emissionFactor());
			Assert.False(resource.isReductionTimeOnlyUsedForDriving());
			Assert.True(resource.isReductionTimeIncludedInTotalWorkingTime());
			Assert.Equal(Optional.of("Depot"), resource.locationId());
			Assert.Equal(ImmutableList.of(qualification), resource.qualifications());
			Assert.Equal(ImmutableList.of(constraint), resource.constraints());
		}

		/// <summary>
		/// One point at three lengths: 11 adds a character to the 10-character code, and 6 pads
		/// with zeros up to the plus sign.
		/// </summary>
		[Theory]
		[InlineData(47.365590, 8.524997, 10, "8FVC9G8F+6X")]
		[InlineData(47.365590, 8.524997, 11, "8FVC9G8F+6XQ")]
		[InlineData(47.365590, 8.524997, 6, "8FVC9G00+")]
		public void PositionGivesItsOpenLocationCode(double latitude, double longitude, int length, string code)
		{
			Assert.Equal(code, Pos(latitude, longitude).toOpenLocationCode(length));
		}

		[Fact]
		public void EncodedPolylineDecodesGooglesExample()
		{
			List decoded = EncodedPolyline.builder().encodedPolyline("_p~iF~ps|U_ulLnnqC_mqNvxq`@").build().decodedPolyline();

			Assert.Equal(ImmutableList.of(Pos(38.5, -120.2), Pos(40.7, -120.95), Pos(43.252, -126.453)), decoded);
		}

		[Fact]
		public void AsRestAndAsConfigKeepAllNineFields()
		{
			// All nine fields get a non-empty value, so a field lost in either conversion shows as
			// a mismatch.
			HashMap properties = new HashMap();
			properties.put("Some.Option", "100");
			HashMap coreProperties = new HashMap();
			coreProperties.put("k", "v");
			Solution solution = Solution.builder().ident("S").build();
			NodeRelation relation = NodeRelation.builder().masterNodeId("A").relatedNodeId("B").type(SameVisitorNodeRelation.builder().build()).build();
			ElementConnection connection = ElementConnection.builder().fromElementId("A").toElementId("B")
				.type(EdgeElementConnection.builder().distance(Quantities.getQuantity(java.lang.Double.valueOf(1000), Units.sdy)).build()).build();
			OptimizationConfig config = OptimizationConfig.of(Optional.of("Run"), ImmutableList.of(GeoNodeOf("A"), GeoNodeOf("B")), ImmutableList.of(ResourceBuilder("Jack").build()),
				ImmutableList.of(relation), ImmutableList.of(connection), Optional.of(OptimizationOptions.of(properties)),
				Optional.of(CoreBuildOptions.builder().buildCoreProperties(coreProperties).build()), Optional.of(solution), Optional.of("ext"));

			// The loop below checks both the REST form and the config made back from it.
			RestOptimization rest = AbstractRestOptimization.asRest(config);
			OptimizationConfig back = rest.asConfig();

			foreach (AbstractOptimizationConfig c in new AbstractOptimizationConfig[] { rest, back })
			{
				Assert.Equal(new object[] { config.ident(), config.nodes(), config.resources(), config.nodeRelations(), config.elementConnections(), config.optimizationOptions(), config.coreBuildOptions(), config.solution(), config.extension() },
					new object[] { c.ident(), c.nodes(), c.resources(), c.nodeRelations(), c.elementConnections(), c.optimizationOptions(), c.coreBuildOptions(), c.solution(), c.extension() });
			}
		}

		[Fact]
		public void SolutionOfKeepsTheIdent()
		{
			Solution solution = Solution.of(Optional.of("S1"), ImmutableList.of());

			Assert.Equal(Optional.of("S1"), solution.ident());
			// No header was given to Solution.of, so it is empty.
			Assert.False(solution.header().isPresent());
		}
	}
}
