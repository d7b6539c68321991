// Stand-in for the Java class library (java.util.stream as IKVM exposes it): only the members
// the library calls. A Stream here is eager: each step produces a new list of elements.
using global::System.Collections.Generic;
using global::java.util.function;

namespace java.util.stream
{
	public sealed class Stream : global::java.lang.Object
	{
		private readonly IReadOnlyList<object> items;
		private bool used;

		private Stream(IReadOnlyList<object> items)
		{
			this.items = items;
		}

		// Each stream may be consumed once, as in Java.
		private IReadOnlyList<object> take()
		{
			if (used) throw new global::java.lang.IllegalStateException("stream has already been operated upon or closed");
			used = true;
			return items;
		}

		internal static Stream fromIterable(global::java.lang.Iterable source)
		{
			var l = new List<object>();
			var it = source.iterator();
			while (it.hasNext()) l.Add(it.next());
			return new Stream(l);
		}

		public static Stream of(params object[] values)
		{
			return new Stream(new List<object>(values));
		}

		public static Stream empty()
		{
			return new Stream(new List<object>());
		}

		public static Stream concat(Stream a, Stream b)
		{
			var l = new List<object>(a.take());
			l.AddRange(b.take());
			return new Stream(l);
		}

		public Stream map(Function mapper)
		{
			var l = new List<object>();
			foreach (object o in take()) l.Add(mapper.apply(o));
			return new Stream(l);
		}

		public Stream filter(Predicate predicate)
		{
			var l = new List<object>();
			foreach (object o in take()) if (predicate.test(o)) l.Add(o);
			return new Stream(l);
		}

		// Each element is replaced by the contents of the stream the mapper returns (null: none).
		public Stream flatMap(Function mapper)
		{
			var l = new List<object>();
			foreach (object o in take())
			{
				if (mapper.apply(o) is Stream s) l.AddRange(s.take());
			}
			return new Stream(l);
		}

		// Keeps the first of equal elements, by Java equality.
		public Stream distinct()
		{
			var seen = new HashSet<global::java.util.Key>();
			var l = new List<object>();
			foreach (object o in take()) if (seen.Add(new global::java.util.Key(o))) l.Add(o);
			return new Stream(l);
		}

		public object collect(Collector collector)
		{
			return collector.collect(take());
		}

		/// <summary>
		/// Earlier steps have already run on every element, so a map or filter before allMatch,
		/// anyMatch or findFirst calls its function on all of them here, whereas Java stops pulling
		/// elements once the answer is known.
		/// </summary>
		public bool allMatch(Predicate predicate)
		{
			foreach (object o in take()) if (!predicate.test(o)) return false;
			return true;
		}

		public bool anyMatch(Predicate predicate)
		{
			foreach (object o in take()) if (predicate.test(o)) return true;
			return false;
		}

		public void forEach(Consumer action)
		{
			foreach (object o in take()) action.accept(o);
		}

		public global::java.util.Optional findFirst()
		{
			var l = take();
			return l.Count == 0 ? global::java.util.Optional.empty() : global::java.util.Optional.of(l[0]);
		}

		public long count()
		{
			return take().Count;
		}

		public global::java.util.Optional reduce(BinaryOperator accumulator)
		{
			bool found = false;
			object result = null;
			foreach (object o in take())
			{
				if (!found)
				{
					found = true;
					result = o;
				}
				else
				{
					result = accumulator.apply(result, o);
				}
			}
			return found ? global::java.util.Optional.of(result) : global::java.util.Optional.empty();
		}

		public object[] toArray()
		{
			var l = take();
			var a = new object[l.Count];
			for (int i = 0; i < a.Length; i++) a[i] = l[i];
			return a;
		}
	}

	// A terminal reduction of all the stream's elements into one result.
	public sealed class Collector : global::java.lang.Object
	{
		private readonly global::System.Func<IReadOnlyList<object>, object> body;

		/// <summary>
		/// Only this stub's Collectors can build a Collector, which is one function over the whole
		/// list; Java's Collector is a public interface of supplier, accumulator, combiner and
		/// finisher.
		/// </summary>
		internal Collector(global::System.Func<IReadOnlyList<object>, object> body)
		{
			this.body = body;
		}

		internal object collect(IReadOnlyList<object> items)
		{
			return body(items);
		}
	}

	public static class Collectors
	{
		public static Collector toList()
		{
			return new Collector(items =>
			{
				var l = new global::java.util.ArrayList();
				foreach (object o in items) l.add(o);
				return l;
			});
		}

		// Java's toMap: a duplicate key throws IllegalStateException, a null value NullPointerException.
		public static Collector toMap(Function keyMapper, Function valueMapper)
		{
			return new Collector(items =>
			{
				var m = new global::java.util.HashMap();
				foreach (object o in items)
				{
					object k = keyMapper.apply(o);
					object v = global::java.util.Objects.requireNonNull(valueMapper.apply(o));
					if (m.containsKey(k))
					{
						throw new global::java.lang.IllegalStateException("Duplicate key " + global::java.lang.String.valueOf(k)
							+ " (attempted merging values " + global::java.lang.String.valueOf(m.get(k)) + " and " + global::java.lang.String.valueOf(v) + ")");
					}
					m.put(k, v);
				}
				return m;
			});
		}
	}
}
