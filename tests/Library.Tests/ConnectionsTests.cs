/*
 * Drives NodeEdgeConnections.ConnectRoutes and ConnectProvider with a fake provider that answers
 * with straight-line connections and records every request map it receives. Each test then checks
 * what was asked, which elements were left out, and where the answers were stored: on the
 * connector and, keyed by target id, on the start element. Geo nodes lie on one latitude at
 * growing longitudes, event nodes have no position, and Jack is the only resource.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.resource;
using com.google.common.collect;
using java.time;
using java.util;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Xunit;
using ConnectionSource = com.draravan.jopt.framework.a.a.b.d;

namespace Library.Tests
{
	// NodeEdgeConnections asking a caller's provider for the connections from a start element.
	public class ConnectionsTests
	{
		// The caller's provider: straight-line connections, and a record of what it was asked.
		private sealed class StraightLineProvider : java.lang.Object, IExternalConnectionProvider
		{
			/// <summary>
			/// getConnections appends each map it is given, so a test can count the calls and read
			/// the targets asked for each start element.
			/// </summary>
			public readonly System.Collections.Generic.List<Map> Requests = new System.Collections.Generic.List<Map>();

			public IExternalConnectionProvider.JSONConnectionSerializationMode getJSONConnectionSerializationMode()
			{
				return IExternalConnectionProvider.JSONConnectionSerializationMode.SKIP;
			}

			/// <summary>
			/// Keys are start elements and values are lists of targets; every pair gets one
			/// connection, and the response argument is not used.
			/// </summary>
			public List getConnections(Map m, IExternalProviderResponse response)
			{
				Requests.Add(m);
				ArrayList connections = new ArrayList();
				Iterator starts = m.keySet().iterator();
				while (starts.hasNext())
				{
					IOptimizationElement start = (IOptimizationElement)starts.next();
					Iterator targets = ((List)m.get(start)).iterator();
					while (targets.hasNext())
					{
						connections.add(Connect(start, (IOptimizationElement)targets.next()));
					}
				}
				return connections;
			}

			public List getConnection(IOptimizationElement from, IOptimizationElement to, IResource resource)
			{
				return ImmutableList.of(Connect(from, to));
			}

			/// <summary>
			/// Reads both positions with get; under Java's Optional rules an element without a
			/// position, such as an event node, would make this throw.
			/// </summary>
			private static INodeConnectorItem Connect(IOptimizationElement from, IOptimizationElement to)
			{
				return new NodeConnectorItem(from, to, NodeEdgeConnector.distanceMeter((Position)from.getPosition().get(), (Position)to.getPosition().get()));
			}
		}

		private static readonly ZoneId Zone = ZoneId.of("UTC");

		private static readonly OpeningHours Day = OpeningHours.of(Instant.parse("2030-05-06T08:00:00Z"), Instant.parse("2030-05-06T18:00:00Z"), Zone);

		/// <summary>
		/// Latitude is fixed at 50, so each longitude gives a different distance from Jack at 50,
		/// 7.
		/// </summary>
		private static OptimizationNode Geo(string id, double longitude)
		{
			return OptimizationNode.of(Node.builder().id(id).type(GeoNode.of(Position.of(50.0, longitude), Optional.empty())).visitDuration(Duration.ofMinutes(10)).addOpeningHours(Day).build());
		}

		/// <summary>
		/// An event node has no position, and these tests expect that to keep it out of every
		/// request.
		/// </summary>
		private static OptimizationNode Event(string id)
		{
			return OptimizationNode.of(Node.builder().id(id).type(EventNode.builder().build()).visitDuration(Duration.ofMinutes(10)).addOpeningHours(Day).build());
		}

		private static OptimizationResource Jack()
		{
			return new OptimizationResource(Resource.builder().id("Jack").type(CapacityResource.of()).position(Position.of(50.0, 7.0)).maxTime(Duration.ofHours(10))
				.maxDistance(Quantities.getQuantity(java.lang.Double.valueOf(400000), Units.sdy))
				.addWorkingHours(WorkingHours.builder().begin(Day.begin()).end(Day.end()).zoneId(Zone).build()).build());
		}

		private static LogicEntityRoute Route(OptimizationResource resource, params IOptimizationElement[] stops)
		{
			LogicEntityRoute route = new LogicEntityRoute(0, resource, 0);
			route.setElements(ImmutableList.of(stops));
			return route;
		}

		/// <summary>
		/// The connector starts with no connections.
		/// </summary>
		private static NodeEdgeConnector ConnectorWith(IExternalConnectionProvider provider)
		{
			NodeEdgeConnector connector = new NodeEdgeConnector(new ArrayList());
			connector.setExternalConnectionProvider(provider);
			return connector;
		}

		[Fact]
		public void EveryGeoLocatedElementOfTheRoutesGetsOneConnectionFromTheStart()
		{
			OptimizationResource jack = Jack();
			OptimizationNode a = Geo("A", 7.1), b = Geo("B", 7.2), c = Geo("C", 7.3), e = Event("E");
			StraightLineProvider provider = new StraightLineProvider();
			NodeEdgeConnector connector = ConnectorWith(provider);

			// B is in both routes and E has no position; the last argument is null here.
			NodeEdgeConnections.ConnectRoutes(jack, connector, ImmutableList.of(Route(jack, a, b), Route(jack, b, e, c)), null);

			// B, in both routes, is asked for once; E, without a place, not at all.
			Assert.Single(provider.Requests);
			// Targets come once each in the order first met, with B not repeated and E left out.
			Assert.Equal(ImmutableList.of(a, b, c), provider.Requests[0].get(jack));
			Assert.Equal(3, jack.getNodeConnectionsFromElement().size());
			// The three answers are stored both on the start element, keyed by node id, and on the
			// connector.
			Assert.Equal(3, connector.getNodeConnections().size());
			foreach (OptimizationNode node in new[] { a, b, c })
			{
				INodeConnectorItem connection = connector.getNodeConnection("Jack", node.getId());
				// Same rather than Equal: both stores hold one object, not copies.
				Assert.Same(connection, jack.getNodeConnectionsFromElement().get(node.getId()));
				Assert.Equal(NodeEdgeConnector.distanceMeter(Position.of(50.0, 7.0), (Position)node.getPosition().get()), connection.getDistanceMeter());
			}
		}

		[Fact]
		public void NothingIsAskedWithoutAGeoLocatedStartAProviderOrRoutes()
		{
			OptimizationResource jack = Jack();
			OptimizationNode a = Geo("A", 7.1), e = Event("E");
			StraightLineProvider provider = new StraightLineProvider();
			NodeEdgeConnector connector = ConnectorWith(provider);
			NodeEdgeConnector withoutProvider = new NodeEdgeConnector(new ArrayList());

			// Three calls, each missing one thing: a start without a position, no routes, and a
			// connector with no provider.
			NodeEdgeConnections.ConnectRoutes(e, connector, ImmutableList.of(Route(jack, a)), null);
			NodeEdgeConnections.ConnectRoutes(jack, connector, ImmutableList.of(), null);
			NodeEdgeConnections.ConnectRoutes(jack, withoutProvider, ImmutableList.of(Route(jack, a)), null);

			Assert.Empty(provider.Requests);
			// Nothing is stored anywhere either.
			Assert.True(connector.getNodeConnections().isEmpty() && withoutProvider.getNodeConnections().isEmpty());
			Assert.True(jack.getNodeConnectionsFromElement().isEmpty());
		}

		[Fact]
		public void AConnectionSourceAsksForItsElementsAndResources()
		{
			// A is to be connected to B, C and E; Jack to A and B. A's targets get the resources,
			// and lose E, which has no place.
			OptimizationResource jack = Jack();
			OptimizationNode a = Geo("A", 7.1), b = Geo("B", 7.2), c = Geo("C", 7.3), e = Event("E");
			HashMap requests = new HashMap();
			requests.put(a, ImmutableList.of(b, c, e));
			// Built from the request map, Jack as the resource list, and A and B as the element
			// list.
			ConnectionSource source = new ConnectionSource(Optional.of(requests), ImmutableList.of(jack), ImmutableList.of(a, b));
			StraightLineProvider provider = new StraightLineProvider();
			NodeEdgeConnector connector = ConnectorWith(provider);

			NodeEdgeConnections.ConnectProvider(source, connector, provider, null);

			Map asked = provider.Requests[0];
			// One request with two starts, A and Jack.
			Assert.Equal(2, asked.size());
			// A's own targets keep their order with E dropped, and the resource Jack is added at
			// the end.
			Assert.Equal(ImmutableList.of(b, c, jack), asked.get(a));
			Assert.Equal(ImmutableList.of(a, b), asked.get(jack));
			// Five connections: three from A and two from Jack, each also kept on its start
			// element.
			Assert.Equal(5, connector.getNodeConnections().size());
			Assert.Equal(3, a.getNodeConnectionsFromElement().size());
			Assert.Equal(2, jack.getNodeConnectionsFromElement().size());
		}
	}
}
