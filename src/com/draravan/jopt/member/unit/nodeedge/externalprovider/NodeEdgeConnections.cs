/*
 * Builds the input map for an external connection provider, asks it for connector items, and
 * records those items both on their from-elements and on a node-edge connector. ConnectRoutes keys
 * one geo-located element to the distinct geo-located elements of a list of routes.
 * ConnectProvider starts from a copy of its source's map, adds one entry per resource, and then
 * rebuilds the map entry by entry before the call. In both paths each returned item is first
 * registered on the element it starts from, and then the whole list goes to putNodeConnections.
 * Instances only carry a DateDef and a route list, and the nested classes supply the Function,
 * Consumer and Predicate steps of the streams and loops.
 */
namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.member.unit.nodeedge;
	using com.draravan.jopt.member.unit.nodeedge.time;
	using com.draravan.jopt.member.unit.resource;
	using java.lang;
	using java.util;
	using java.util.function;
	using java.util.stream;
	using ConnectionSource = global::com.draravan.jopt.framework.a.a.b.d;

	public partial class NodeEdgeConnections : Object
	{
		private readonly DateDef dateDef;

		private readonly List routes;

		/// <summary>
		/// Does nothing when ioe has no real geo location or the connector has no provider; with an
		/// empty route list the provider is not called and no connections are put.
		/// </summary>
		public static void ConnectRoutes(IOptimizationElement ioe, INodeEdgeConnector inec, List l, IExternalProviderResponse c)
		{
			if (!ioe.hasRealGeoLocation())
			{
				return;
			}
			Optional d = inec.getExternalConnectionProvider();
			if (d.isPresent())
			{
				IExternalConnectionProvider provider = (IExternalConnectionProvider)d.get();
				Optional optional;
				if (l.isEmpty())
				{
					optional = Optional.empty();
				}
				else
				{
					// Flattens every route's getAllElements into one stream, keeps only elements
					// with a real geo location, and drops repeats by equals, so an element on two
					// routes is sent once; e.g. routes [A,B] and [B,C], with C not geo-located,
					// give [A,B].
					List list = (List)((Collection)l).stream().map(new RouteAllElementsFunction()).flatMap(new ListStreamFunction()).filter(new HasGeoLocationPredicate()).distinct().collect(Collectors.toList());
					HashMap hashMap = new HashMap();
					// The map has exactly one key, ioe, so the provider sees ioe paired against
					// all the collected route elements.
					hashMap.put(ioe, list);
					optional = Optional.of(hashMap);
				}
				Optional optional2 = optional;
				if (optional.isPresent())
				{
					List list2 = provider.getConnections((Map)optional2.get(), c);
					((Iterable)list2).forEach(new ConnectorItemApplier());
					// The forEach above has already attached each item to its from-element; only
					// then is the same list stored on the connector.
					inec.putNodeConnections(list2);
				}
			}
		}

		private static void ApplyConnectorItem(INodeConnectorItem c)
		{
			// Registers the item on the element it starts from; PutConnectorItem below does the
			// same for the ConnectProvider path.
			c.getFromOptimizationElement().putNodeConnectionFromElement(c);
		}

		/// <summary>
		/// Keys the resource to source.f(); an existing entry for the same resource is replaced.
		/// </summary>
		private static void PutResourceElements(Map map, ConnectionSource source, IResource resource)
		{
			map.put(resource, source.f());
		}

		private static void PutConnectorItem(INodeConnectorItem c)
		{
			c.getFromOptimizationElement().putNodeConnectionFromElement(c);
		}

		private NodeEdgeConnections()
		{
		}

		/// <summary>
		/// If c.a() is empty, the provider receives an empty map and the resources from c.b() are
		/// never added.
		/// </summary>
		public static void ConnectProvider(ConnectionSource c, INodeEdgeConnector inec, IExternalConnectionProvider iecp, IExternalProviderResponse d)
		{
			Optional optional = c.a();
			HashMap map;
			if (!optional.isPresent())
			{
				map = new HashMap();
			}
			else
			{
				// Copies the map so that the puts below leave the map held by c untouched.
				HashMap hashMap = new HashMap((Map)optional.get());
				((Iterable)hashMap.values()).forEach(new RouteElementsConsumer(c));
				((Iterable)c.b()).forEach(new ResourceMapFiller(hashMap, c));
				// The copied values went through a(c, list) before any resource entry was added,
				// so a only ever sees the lists that came from c.a().
				map = hashMap;
			}
			// Keys are cast to IOptimizationElement, so every key, resources included, must
			// implement it or the cast throws; each value is replaced by a(entry), and keys come
			// from a map, so toMap meets no duplicates.
			Map map2 = (Map)((Collection)((Map)map).entrySet()).stream().collect(Collectors.toMap(new EntryKeyFunction(), new EntryValueFunction()));
			List list = iecp.getConnections(map2, d);
			((Iterable)list).forEach(new ConnectorItemPutter());
			// Same order as ConnectRoutes: items go onto their from-elements first, then the list
			// goes onto the connector.
			inec.putNodeConnections(list);
		}

		private static Map CopyConnectionMap(Map c)
		{
			// Uses the same key and value mapping as the rebuild step in ConnectProvider,
			// returning a new map and leaving c unchanged.
			return (Map)((Collection)c.entrySet()).stream().collect(Collectors.toMap(new EntryKeyMapper(), new EntryValueMapper()));
		}

		/// <summary>
		/// Builds the same map ConnectProvider builds before its rebuild step: empty when c.a() is
		/// empty, otherwise a copy whose values passed through a(c, list) before the resource
		/// entries were added.
		/// </summary>
		private static Map BuildConnectionMap(ConnectionSource c)
		{
			Optional optional;
			if (!(optional = c.a()).isPresent())
			{
				return new HashMap();
			}
			HashMap hashMap = new HashMap((Map)optional.get());
			((Iterable)hashMap.values()).forEach(new RouteListConsumer(c));
			((Iterable)c.b()).forEach(new ResourceMapConsumer(hashMap, c));
			return hashMap;
		}

		/// <summary>
		/// Uses the same route flattening as ConnectRoutes but skips the geo check on d and the
		/// provider lookup; an empty route list gives an empty Optional, not an empty map.
		/// </summary>
		private static Optional BuildRouteMap(List c, IOptimizationElement d)
		{
			if (c.isEmpty())
			{
				return Optional.empty();
			}
			List list = (List)((Collection)c).stream().map(new RouteElementsMapper()).flatMap(new ListStreamMapper()).filter(new GeoLocatedPredicate()).distinct().collect(Collectors.toList());
			HashMap hashMap = new HashMap();
			hashMap.put(d, list);
			return Optional.of(hashMap);
		}

		/// <summary>
		/// Stores the given list itself, not a copy.
		/// </summary>
		public NodeEdgeConnections(DateDef dd, List l)
		{
			dateDef = dd;
			routes = l;
		}

		public virtual List GetRoutes()
		{
			// Returns the list passed to the constructor, so changes made through it are seen by
			// every holder.
			return routes;
		}

		public virtual DateDef GetDateDef()
		{
			return dateDef;
		}

		/// <summary>
		/// Consumer over the copied map's values, each cast to List and passed together with the
		/// source to a.
		/// </summary>
		private sealed class RouteElementsConsumer : Consumer
		{
			private readonly ConnectionSource source;

			internal RouteElementsConsumer(ConnectionSource c)
			{
				source = c;
			}

			public void accept(object c)
			{
				NodeEdgeConnections.a(source, (List)c);
			}

			public Consumer andThen(Consumer c)
			{
				// Follows java.util.function.Consumer.andThen: this consumer runs first, then c.
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		private sealed class ResourceMapFiller : Consumer
		{
			private readonly Map map;

			private readonly ConnectionSource source;

			internal ResourceMapFiller(Map c, ConnectionSource d)
			{
				map = c;
				source = d;
			}

			public void accept(object c)
			{
				NodeEdgeConnections.PutResourceElements(map, source, (IResource)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		/// <summary>
		/// Key extractor for toMap; the cast makes a key that is not an element fail here, before
		/// the provider is called.
		/// </summary>
		private sealed class EntryKeyFunction : Function
		{
			internal EntryKeyFunction()
			{
			}

			public object apply(object c)
			{
				return (IOptimizationElement)((Map.Entry)c).getKey();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class EntryValueFunction : Function
		{
			internal EntryValueFunction()
			{
			}

			public object apply(object c)
			{
				// The new value for each key is whatever a returns for the whole entry.
				return NodeEdgeConnections.a((Map.Entry)c);
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class ConnectorItemPutter : Consumer
		{
			internal ConnectorItemPutter()
			{
			}

			public void accept(object c)
			{
				NodeEdgeConnections.PutConnectorItem((INodeConnectorItem)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		/// <summary>
		/// Maps a route to its getAllElements list; the cast requires every stream item to be an
		/// ILogicEntityRoute.
		/// </summary>
		private sealed class RouteAllElementsFunction : Function
		{
			internal RouteAllElementsFunction()
			{
			}

			public object apply(object c)
			{
				return ((ILogicEntityRoute)c).getAllElements();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class ListStreamFunction : Function
		{
			internal ListStreamFunction()
			{
			}

			public object apply(object c)
			{
				return ((Collection)(List)c).stream();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class HasGeoLocationPredicate : Predicate
		{
			internal HasGeoLocationPredicate()
			{
			}

			public bool test(object c)
			{
				// Elements without a real geo location are dropped before distinct runs.
				return ((IOptimizationElement)c).hasRealGeoLocation();
			}

			public Predicate and(Predicate c)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, c);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate c)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, c);
			}
		}

		private sealed class ConnectorItemApplier : Consumer
		{
			internal ConnectorItemApplier()
			{
			}

			public void accept(object c)
			{
				NodeEdgeConnections.ApplyConnectorItem((INodeConnectorItem)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		/// <summary>
		/// EntryKeyMapper and EntryValueMapper do for CopyConnectionMap what EntryKeyFunction and
		/// EntryValueFunction do for ConnectProvider.
		/// </summary>
		private sealed class EntryKeyMapper : Function
		{
			internal EntryKeyMapper()
			{
			}

			public object apply(object c)
			{
				return (IOptimizationElement)((Map.Entry)c).getKey();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class EntryValueMapper : Function
		{
			internal EntryValueMapper()
			{
			}

			public object apply(object c)
			{
				return NodeEdgeConnections.a((Map.Entry)c);
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		/// <summary>
		/// RouteListConsumer and ResourceMapConsumer serve BuildConnectionMap just as
		/// RouteElementsConsumer and ResourceMapFiller serve ConnectProvider.
		/// </summary>
		private sealed class RouteListConsumer : Consumer
		{
			private readonly ConnectionSource source;

			internal RouteListConsumer(ConnectionSource c)
			{
				source = c;
			}

			public void accept(object c)
			{
				NodeEdgeConnections.a(source, (List)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		private sealed class ResourceMapConsumer : Consumer
		{
			private readonly Map map;

			private readonly ConnectionSource source;

			internal ResourceMapConsumer(Map c, ConnectionSource d)
			{
				map = c;
				source = d;
			}

			public void accept(object c)
			{
				NodeEdgeConnections.PutResourceElements(map, source, (IResource)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		/// <summary>
		/// RouteElementsMapper, ListStreamMapper and GeoLocatedPredicate together form
		/// BuildRouteMap's flatten-and-filter pipeline.
		/// </summary>
		private sealed class RouteElementsMapper : Function
		{
			internal RouteElementsMapper()
			{
			}

			public object apply(object c)
			{
				return ((ILogicEntityRoute)c).getAllElements();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class ListStreamMapper : Function
		{
			internal ListStreamMapper()
			{
			}

			public object apply(object c)
			{
				return ((Collection)(List)c).stream();
			}

			public Function compose(Function c)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, c);
			}

			public Function andThen(Function c)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, c);
			}
		}

		private sealed class GeoLocatedPredicate : Predicate
		{
			internal GeoLocatedPredicate()
			{
			}

			public bool test(object c)
			{
				return ((IOptimizationElement)c).hasRealGeoLocation();
			}

			public Predicate and(Predicate c)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, c);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate c)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, c);
			}
		}

		/// <summary>
		/// Appends each item, cast to IResource, to the list given at construction, changing that
		/// list in place.
		/// </summary>
		private sealed class ResourceListCollector : Consumer
		{
			private readonly List resources;

			internal ResourceListCollector(List c)
			{
				resources = c;
			}

			public void accept(object c)
			{
				resources.add((IResource)c);
			}

			public Consumer andThen(Consumer c)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, c);
			}
		}

		/// <summary>
		/// Keeps only elements for which the given set's contains returns true, so membership
		/// follows that set's own equality rule.
		/// </summary>
		private sealed class ElementSetFilter : Predicate
		{
			private readonly Set elements;

			internal ElementSetFilter(Set c)
			{
				elements = c;
			}

			public bool test(object c)
			{
				return elements.contains((IOptimizationElement)c);
			}

			public Predicate and(Predicate c)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, c);
			}

			public Predicate negate()
			{
				// The negated predicate keeps exactly the elements not in the set.
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate c)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, c);
			}
		}
	}
}
