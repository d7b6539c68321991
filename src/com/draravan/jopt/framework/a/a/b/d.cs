using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.a.a.b
{
	// A source of connections to ask an external provider for: start elements with the elements
	// to connect each to, and resources to connect to a common list of elements.
	public class d : Object
	{
		private readonly Optional requests;

		private readonly List resources;

		private readonly List elements;

		[Signature("(Ljava/util/Optional<Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		public d(Optional requests, List resources, List elements)
		{
			this.requests = requests;
			this.resources = resources;
			this.elements = elements;
		}

		// The start elements with their targets, as a new map of new lists on each call; empty when
		// the source has none.
		[Signature("()Ljava/util/Optional<Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;>;")]
		public Optional a()
		{
			if (!requests.isPresent())
			{
				return Optional.empty();
			}
			HashMap copy = new HashMap();
			Iterator iterator = ((Map)requests.get()).entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				copy.put(entry.getKey(), new ArrayList((Collection)entry.getValue()));
			}
			return Optional.of(copy);
		}

		// The resources to connect to the elements of f().
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		public List b()
		{
			return resources;
		}

		// The elements each resource of b() is connected to, as a new list on each call.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public List f()
		{
			return new ArrayList(elements);
		}
	}
}
