namespace com.draravan.jopt.member.unit.nodeedge.externalprovider
{
	using java.util;
	using java.util.stream;
	using ConnectionSource = global::com.draravan.jopt.framework.a.a.b.d;

	public partial class NodeEdgeConnections
	{
		/// <summary>
		/// Adds the source's resources to the targets of a start element, so the connections from
		/// the element to each resource are asked for too.
		/// </summary>
		private static void a(ConnectionSource c, List l)
		{
			((java.lang.Iterable)c.b()).forEach(new ResourceListCollector(l));
		}

		/// <summary>
		/// The targets of an entry's start element that the provider is asked for: those with a
		/// real geo location other than the start element, each once. Never null.
		/// </summary>
		private static List a(Map.Entry e)
		{
			HashSet start = new HashSet();
			start.add(e.getKey());
			return (List)((Collection)e.getValue()).stream().filter(new HasGeoLocationPredicate()).filter(new ElementSetFilter(start).negate()).distinct().collect(Collectors.toList());
		}
	}
}
