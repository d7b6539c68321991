// Stand-in for Guava (com.google.common.collect as the IKVM-converted library sees it): only the
// members the library calls. Immutable lists and maps are java.util collections whose mutators
// throw UnsupportedOperationException.
using global::java.lang;
using global::java.util;

namespace com.google.common.collect
{
	// An unmodifiable list; null elements are refused, as Guava does.
	public class ImmutableList : AbstractList
	{
		private static readonly ImmutableList EMPTY = new ImmutableList(new object[0]);

		private readonly object[] elements;

		internal ImmutableList(object[] elements)
		{
			this.elements = elements;
		}

		private static object[] checkedCopy(object[] source)
		{
			var copy = new object[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				if (source[i] == null) throw new NullPointerException("at index " + i);
				copy[i] = source[i];
			}
			return copy;
		}

		private static object[] toArray(Iterable source)
		{
			if (source == null) throw new NullPointerException();
			if (source is Collection c) return c.toArray();
			var l = new global::System.Collections.Generic.List<object>();
			var it = source.iterator();
			while (it.hasNext()) l.Add(it.next());
			return l.ToArray();
		}

		public static ImmutableList of(params object[] elements)
		{
			return elements.Length == 0 ? EMPTY : new ImmutableList(checkedCopy(elements));
		}

		public static ImmutableList copyOf(Collection elements)
		{
			return copyOf((Iterable)elements);
		}

		public static ImmutableList copyOf(Iterable elements)
		{
			if (elements is ImmutableList l) return l;
			return new ImmutableList(checkedCopy(toArray(elements)));
		}

		public static ImmutableList copyOf(object[] elements)
		{
			if (elements == null) throw new NullPointerException();
			return new ImmutableList(checkedCopy(elements));
		}

		public static Builder builder()
		{
			return new Builder();
		}

		public override int size() { return elements.Length; }

		public override object get(int index)
		{
			checkIndex(index, elements.Length);
			return elements[index];
		}

		public override object[] toArray() { return (object[])elements.Clone(); }

		public sealed override bool add(object o) { throw new UnsupportedOperationException(); }

		public sealed override void add(int index, object element) { throw new UnsupportedOperationException(); }

		public sealed override bool addAll(Collection c) { throw new UnsupportedOperationException(); }

		public sealed override object set(int index, object element) { throw new UnsupportedOperationException(); }

		public sealed override bool remove(object o) { throw new UnsupportedOperationException(); }

		public sealed override object remove(int index) { throw new UnsupportedOperationException(); }

		public sealed override void clear() { throw new UnsupportedOperationException(); }

		public override Iterator iterator() { return new ReadOnlyIterator(this); }

		private sealed class ReadOnlyIterator : global::java.lang.Object, Iterator
		{
			private readonly ImmutableList list;
			private int cursor;

			internal ReadOnlyIterator(ImmutableList list) { this.list = list; }

			public bool hasNext() { return cursor < list.elements.Length; }

			public object next()
			{
				if (cursor >= list.elements.Length) throw new NoSuchElementException();
				return list.elements[cursor++];
			}
		}

		// Collects elements in order, then builds one immutable list of them.
		public sealed class Builder : global::java.lang.Object
		{
			private readonly global::System.Collections.Generic.List<object> items = new global::System.Collections.Generic.List<object>();

			public Builder add(object element)
			{
				if (element == null) throw new NullPointerException();
				items.Add(element);
				return this;
			}

			public Builder add(params object[] elements)
			{
				foreach (object e in elements) add(e);
				return this;
			}

			public Builder addAll(Iterable elements)
			{
				foreach (object e in toArray(elements)) add(e);
				return this;
			}

			public ImmutableList build()
			{
				return items.Count == 0 ? EMPTY : new ImmutableList(items.ToArray());
			}
		}
	}

	// The same list with its element type named, for methods whose Java signature carries it.
	public class ImmutableList<T> : ImmutableList, global::System.Collections.Generic.IEnumerable<T>
	{
		internal ImmutableList(object[] elements) : base(elements)
		{
		}

		/// <summary>
		/// Unlike Guava, which hands an ImmutableList given to copyOf back unchanged, each typed
		/// copyOf and of here builds a new list.
		/// </summary>
		public static new ImmutableList<T> copyOf(Collection elements)
		{
			return new ImmutableList<T>(ImmutableList.copyOf(elements).toArray());
		}

		public static new ImmutableList<T> copyOf(Iterable elements)
		{
			return new ImmutableList<T>(ImmutableList.copyOf(elements).toArray());
		}

		public static new ImmutableList<T> of(params object[] elements)
		{
			return new ImmutableList<T>(ImmutableList.of(elements).toArray());
		}

		global::System.Collections.Generic.IEnumerator<T> global::System.Collections.Generic.IEnumerable<T>.GetEnumerator()
		{
			for (int i = 0; i < size(); i++) yield return (T)get(i);
		}
	}

	// An unmodifiable map in the insertion order of its source; null keys and values are refused.
	public class ImmutableMap : AbstractMap
	{
		private ImmutableMap()
		{
		}

		private static readonly ImmutableMap EMPTY = new ImmutableMap();

		public static ImmutableMap of()
		{
			return EMPTY;
		}

		public static ImmutableMap copyOf(Map map)
		{
			if (map == null) throw new NullPointerException();
			if (map is ImmutableMap im) return im;
			var result = new ImmutableMap();
			foreach (object o in map.entrySet().toArray())
			{
				var e = (Map.Entry)o;
				if (e.getKey() == null || e.getValue() == null) throw new NullPointerException("null key or value in ImmutableMap.copyOf");
				result.store(e.getKey(), e.getValue());
			}
			return result;
		}

		protected override void checkMutable()
		{
			throw new UnsupportedOperationException();
		}
	}

	// A two-key table; the library only names the type.
	public interface Table
	{
	}
}
