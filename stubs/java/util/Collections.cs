// Stand-in for the Java class library (java.util collections as IKVM exposes them): only the
// members the library calls, done over System.Collections.Generic. Lists, sets and maps keep
// Java's equals/hashCode/toString contracts and are enumerable from .NET code.
using global::System.Collections.Generic;
using JObject = global::java.lang.Object;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();

		void remove()
		{
			throw new global::java.lang.UnsupportedOperationException("remove");
		}
	}

	public interface Collection : global::java.lang.Iterable
	{
		int size();

		bool isEmpty();

		bool contains(object o);

		bool add(object o);

		bool addAll(Collection c);

		bool remove(object o);

		void clear();

		object[] toArray();

		// Java declares these on the collection interfaces; they are the object's own.
		bool equals(object o)
		{
			return Equals(o);
		}

		int hashCode()
		{
			return GetHashCode();
		}

		global::java.util.stream.Stream stream()
		{
			return global::java.util.stream.Stream.fromIterable(this);
		}
	}

	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		void add(int index, object element);

		object remove(int index);

		int indexOf(object o);
	}

	public interface Set : Collection
	{
	}

	public interface Map
	{
		int size();

		bool isEmpty();

		object get(object key);

		object getOrDefault(object key, object defaultValue);

		object put(object key, object value);

		void putAll(Map m);

		object remove(object key);

		bool containsKey(object key);

		bool containsValue(object value);

		void clear();

		Set keySet();

		Collection values();

		Set entrySet();

		bool equals(object o)
		{
			return Equals(o);
		}

		int hashCode()
		{
			return GetHashCode();
		}

		public interface Entry
		{
			object getKey();

			object getValue();

			object setValue(object value);
		}
	}

	public class NoSuchElementException : global::java.lang.RuntimeException
	{
		public NoSuchElementException() { }
		public NoSuchElementException(string message) : base(message) { }
	}

	public class ConcurrentModificationException : global::java.lang.RuntimeException
	{
		public ConcurrentModificationException() { }
	}

	// Java hashing and equality of arbitrary values, as the collections use them.
	internal static class JavaValues
	{
		internal static int hash(object o)
		{
			switch (o)
			{
				case null: return 0;
				case string s: return global::java.lang.String.instancehelper_hashCode(s);
				case bool b: return global::java.lang.Boolean.hashCode(b);
				case long l: return global::java.lang.Long.hashCode(l);
				case double d: return global::java.lang.Double.hashCode(d);
				case int i: return i;
				default: return o.GetHashCode();
			}
		}

		internal static new bool Equals(object a, object b)
		{
			return a == b || (a != null && a.Equals(b));
		}

		internal static string text(object o, object self)
		{
			return ReferenceEquals(o, self) ? "(this Collection)" : global::java.lang.String.valueOf(o);
		}
	}

	// Key wrapper so that null keys and Java equality work in a .NET dictionary.
	internal readonly struct Key : global::System.IEquatable<Key>
	{
		internal readonly object value;

		internal Key(object value) { this.value = value; }

		public bool Equals(Key other) { return JavaValues.Equals(value, other.value); }

		public override bool Equals(object obj) { return obj is Key k && Equals(k); }

		public override int GetHashCode() { return JavaValues.hash(value); }
	}

	// An iterator over a .NET enumerator, with an optional remove hook.
	internal sealed class EnumeratorIterator : JObject, Iterator
	{
		private readonly IEnumerator<object> e;
		private readonly global::System.Action<object> onRemove;
		private bool peeked, has, canRemove;
		private object last;

		internal EnumeratorIterator(IEnumerable<object> source, global::System.Action<object> onRemove)
		{
			e = source.GetEnumerator();
			this.onRemove = onRemove;
		}

		public bool hasNext()
		{
			if (!peeked)
			{
				has = e.MoveNext();
				peeked = true;
			}
			return has;
		}

		public object next()
		{
			if (!hasNext()) throw new NoSuchElementException();
			peeked = false;
			last = e.Current;
			canRemove = true;
			return last;
		}

		public void remove()
		{
			if (onRemove == null) throw new global::java.lang.UnsupportedOperationException("remove");
			if (!canRemove) throw new global::java.lang.IllegalStateException();
			canRemove = false;
			onRemove(last);
		}
	}

	public abstract class AbstractCollection : JObject, Collection, IEnumerable<object>
	{
		public abstract Iterator iterator();

		public abstract int size();

		public virtual bool isEmpty() { return size() == 0; }

		public virtual bool contains(object o)
		{
			foreach (object e in this) if (JavaValues.Equals(o, e)) return true;
			return false;
		}

		public virtual bool containsAll(Collection c)
		{
			foreach (object e in c) if (!contains(e)) return false;
			return true;
		}

		public virtual bool add(object o) { throw new global::java.lang.UnsupportedOperationException(); }

		public virtual bool addAll(Collection c)
		{
			if (c == null) throw new global::java.lang.NullPointerException();
			bool changed = false;
			foreach (object e in c.toArray()) changed |= add(e);
			return changed;
		}

		/// <summary>
		/// Throws UnsupportedOperationException in every collection that does not override it,
		/// unlike Java's AbstractCollection.remove, which finds the element with the iterator and
		/// removes it through the iterator's remove.
		/// </summary>
		public virtual bool remove(object o) { throw new global::java.lang.UnsupportedOperationException(); }

		/// <summary>
		/// Throws in the same way, where Java's AbstractCollection.clear removes each element
		/// through the iterator.
		/// </summary>
		public virtual void clear() { throw new global::java.lang.UnsupportedOperationException(); }

		public virtual object[] toArray()
		{
			var l = new global::System.Collections.Generic.List<object>();
			foreach (object e in this) l.Add(e);
			return l.ToArray();
		}

		public virtual global::java.util.stream.Stream stream()
		{
			return global::java.util.stream.Stream.fromIterable(this);
		}

		public virtual void forEach(global::java.util.function.Consumer action)
		{
			if (action == null) throw new global::java.lang.NullPointerException();
			foreach (object e in toArray()) action.accept(e);
		}

		// .NET view: element count, and enumeration through the Java iterator.
		public int Count { get { return size(); } }

		public IEnumerator<object> GetEnumerator()
		{
			Iterator it = iterator();
			while (it.hasNext()) yield return it.next();
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder("[");
			bool first = true;
			foreach (object e in this)
			{
				if (!first) sb.Append(", ");
				first = false;
				sb.Append(JavaValues.text(e, this));
			}
			return sb.Append(']').ToString();
		}
	}

	public abstract class AbstractList : AbstractCollection, List
	{
		public abstract object get(int index);

		public virtual object set(int index, object element) { throw new global::java.lang.UnsupportedOperationException(); }

		public virtual void add(int index, object element) { throw new global::java.lang.UnsupportedOperationException(); }

		public virtual object remove(int index) { throw new global::java.lang.UnsupportedOperationException(); }

		public override bool add(object o)
		{
			add(size(), o);
			return true;
		}

		public override bool remove(object o)
		{
			int i = indexOf(o);
			if (i < 0) return false;
			remove(i);
			return true;
		}

		public override void clear()
		{
			for (int i = size() - 1; i >= 0; i--) remove(i);
		}

		public virtual int indexOf(object o)
		{
			for (int i = 0, n = size(); i < n; i++) if (JavaValues.Equals(o, get(i))) return i;
			return -1;
		}

		public override bool contains(object o) { return indexOf(o) >= 0; }

		public override Iterator iterator()
		{
			return new ListIterator(this);
		}

		/// <summary>
		/// Does not detect changes made to the list outside this iterator, unlike Java's
		/// AbstractList and ArrayList iterators, which throw ConcurrentModificationException from
		/// next or remove after such a change.
		/// </summary>
		private sealed class ListIterator : JObject, Iterator
		{
			private readonly AbstractList list;
			private int cursor;
			private int last = -1;

			internal ListIterator(AbstractList list) { this.list = list; }

			public bool hasNext() { return cursor < list.size(); }

			public object next()
			{
				if (cursor >= list.size()) throw new NoSuchElementException();
				last = cursor;
				return list.get(cursor++);
			}

			public void remove()
			{
				if (last < 0) throw new global::java.lang.IllegalStateException();
				list.remove(last);
				cursor = last;
				last = -1;
			}
		}

		protected void checkIndex(int index, int size)
		{
			if (index < 0 || index >= size) throw new global::java.lang.IndexOutOfBoundsException("Index " + index + " out of bounds for length " + size);
		}

		// Java's List.equals: any List with equal elements in the same order.
		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this)) return true;
			if (!(obj is List other) || other.size() != size()) return false;
			Iterator a = iterator(), b = other.iterator();
			while (a.hasNext() && b.hasNext())
			{
				if (!JavaValues.Equals(a.next(), b.next())) return false;
			}
			return !a.hasNext() && !b.hasNext();
		}

		// Java's List.hashCode: 31*h + hash(e), starting from 1.
		public override int hashCode()
		{
			int h = 1;
			unchecked
			{
				foreach (object e in this) h = 31 * h + JavaValues.hash(e);
			}
			return h;
		}
	}

	public abstract class AbstractSet : AbstractCollection, Set
	{
		// Java's Set.equals: any Set of the same size containing every element.
		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this)) return true;
			if (!(obj is Set other) || other.size() != size()) return false;
			foreach (object e in other) if (!contains(e)) return false;
			return true;
		}

		// Java's Set.hashCode: the sum of the element hashes.
		public override int hashCode()
		{
			int h = 0;
			unchecked
			{
				foreach (object e in this) h += JavaValues.hash(e);
			}
			return h;
		}
	}

	public class ArrayList : AbstractList
	{
		private readonly global::System.Collections.Generic.List<object> items;

		public ArrayList()
		{
			items = new global::System.Collections.Generic.List<object>();
		}

		public ArrayList(int initialCapacity)
		{
			if (initialCapacity < 0) throw new global::java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
			items = new global::System.Collections.Generic.List<object>(initialCapacity);
		}

		public ArrayList(Collection c)
		{
			if (c == null) throw new global::java.lang.NullPointerException();
			items = new global::System.Collections.Generic.List<object>(c.toArray());
		}

		public override int size() { return items.Count; }

		public override object get(int index)
		{
			checkIndex(index, items.Count);
			return items[index];
		}

		public override object set(int index, object element)
		{
			checkIndex(index, items.Count);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public override void add(int index, object element)
		{
			if (index < 0 || index > items.Count) throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + items.Count);
			items.Insert(index, element);
		}

		public override bool add(object o)
		{
			items.Add(o);
			return true;
		}

		public override object remove(int index)
		{
			checkIndex(index, items.Count);
			object old = items[index];
			items.RemoveAt(index);
			return old;
		}

		public override void clear() { items.Clear(); }

		public override object[] toArray() { return items.ToArray(); }
	}

	// Insertion-ordered hash set (Java's HashSet order is unspecified; this one keeps insertion order).
	public class HashSet : AbstractSet
	{
		private readonly LinkedHashMap map = new LinkedHashMap();

		public HashSet() { }

		public HashSet(Collection c)
		{
			addAll(c);
		}

		public override Iterator iterator() { return map.keySet().iterator(); }

		public override int size() { return map.size(); }

		public override bool contains(object o) { return map.containsKey(o); }

		public override bool add(object o)
		{
			if (map.containsKey(o)) return false;
			map.put(o, global::java.lang.Boolean.TRUE);
			return true;
		}

		public override bool remove(object o)
		{
			if (!map.containsKey(o)) return false;
			map.remove(o);
			return true;
		}

		public override void clear() { map.clear(); }
	}

	// Map storage in insertion order over a .NET dictionary; subclasses may forbid changes.
	public abstract class AbstractMap : JObject, Map, IEnumerable<KeyValuePair<object, object>>
	{
		private readonly Dictionary<Key, LinkedListNode<MapEntry>> index = new Dictionary<Key, LinkedListNode<MapEntry>>();
		private readonly LinkedList<MapEntry> order = new LinkedList<MapEntry>();

		// Called before every change; a read-only map throws here.
		protected virtual void checkMutable()
		{
		}

		// Stores without the mutability check, for filling a read-only map when it is built.
		protected void store(object key, object value)
		{
			if (index.TryGetValue(new Key(key), out var node))
			{
				node.Value.value = value;
				return;
			}
			index[new Key(key)] = order.AddLast(new MapEntry(this, key, value));
		}

		public virtual int size() { return index.Count; }

		public virtual bool isEmpty() { return index.Count == 0; }

		public virtual object get(object key)
		{
			return index.TryGetValue(new Key(key), out var node) ? node.Value.value : null;
		}

		public virtual object getOrDefault(object key, object defaultValue)
		{
			return index.TryGetValue(new Key(key), out var node) ? node.Value.value : defaultValue;
		}

		public virtual bool containsKey(object key) { return index.ContainsKey(new Key(key)); }

		public virtual bool containsValue(object value)
		{
			foreach (var e in order) if (JavaValues.Equals(value, e.value)) return true;
			return false;
		}

		public virtual object put(object key, object value)
		{
			checkMutable();
			if (index.TryGetValue(new Key(key), out var node))
			{
				object old = node.Value.value;
				node.Value.value = value;
				return old;
			}
			index[new Key(key)] = order.AddLast(new MapEntry(this, key, value));
			return null;
		}

		public virtual void putAll(Map m)
		{
			if (m == null) throw new global::java.lang.NullPointerException();
			foreach (object o in m.entrySet().toArray())
			{
				var e = (Map.Entry)o;
				put(e.getKey(), e.getValue());
			}
		}

		public virtual object remove(object key)
		{
			checkMutable();
			if (!index.Remove(new Key(key), out var node)) return null;
			order.Remove(node);
			return node.Value.value;
		}

		public virtual void clear()
		{
			checkMutable();
			index.Clear();
			order.Clear();
		}

		/// <summary>
		/// Key, entry and value views all iterate over this copy, so changing the map during their
		/// iteration never throws ConcurrentModificationException here, unlike Java's HashMap
		/// views, which do when the change is made outside the iterator.
		/// </summary>
		private IEnumerable<MapEntry> entries()
		{
			// A snapshot, so that removing through an iterator is safe.
			return new global::System.Collections.Generic.List<MapEntry>(order);
		}

		public virtual Set keySet() { return new View(this, ViewKind.Keys); }

		public virtual Collection values() { return new ValuesView(this); }

		public virtual Set entrySet() { return new View(this, ViewKind.Entries); }

		private enum ViewKind { Keys, Entries }

		private sealed class View : AbstractSet
		{
			private readonly AbstractMap map;
			private readonly ViewKind kind;

			internal View(AbstractMap map, ViewKind kind)
			{
				this.map = map;
				this.kind = kind;
			}

			private IEnumerable<object> items()
			{
				foreach (var e in map.entries()) yield return kind == ViewKind.Keys ? e.key : (object)e;
			}

			public override Iterator iterator()
			{
				return new EnumeratorIterator(items(), o => map.remove(kind == ViewKind.Keys ? o : ((Map.Entry)o).getKey()));
			}

			public override int size() { return map.size(); }

			public override bool contains(object o)
			{
				if (kind == ViewKind.Keys) return map.containsKey(o);
				return o is Map.Entry e && map.containsKey(e.getKey()) && JavaValues.Equals(map.get(e.getKey()), e.getValue());
			}

			public override bool remove(object o)
			{
				if (!contains(o)) return false;
				map.remove(kind == ViewKind.Keys ? o : ((Map.Entry)o).getKey());
				return true;
			}

			public override void clear() { map.clear(); }
		}

		/// <summary>
		/// Has no remove(object) of its own, so values().remove(v) throws
		/// UnsupportedOperationException, unlike Java's HashMap values view, which removes one
		/// entry holding that value.
		/// </summary>
		private sealed class ValuesView : AbstractCollection
		{
			private readonly AbstractMap map;

			internal ValuesView(AbstractMap map) { this.map = map; }

			private IEnumerable<object> items()
			{
				foreach (var e in map.entries()) yield return e;
			}

			private IEnumerable<object> valuesOf()
			{
				foreach (var e in map.entries()) yield return e.value;
			}

			public override Iterator iterator()
			{
				// Iterates the values; removal removes the entry the last value came from.
				var entryIt = new EnumeratorIterator(items(), o => map.remove(((MapEntry)o).key));
				return new ValueIterator(entryIt);
			}

			public override int size() { return map.size(); }

			public override bool contains(object o) { return map.containsValue(o); }

			public override void clear() { map.clear(); }

			private sealed class ValueIterator : JObject, Iterator
			{
				private readonly Iterator entries;

				internal ValueIterator(Iterator entries) { this.entries = entries; }

				public bool hasNext() { return entries.hasNext(); }

				public object next() { return ((MapEntry)entries.next()).value; }

				public void remove() { entries.remove(); }
			}
		}

		internal sealed class MapEntry : JObject, Map.Entry
		{
			private readonly AbstractMap owner;
			internal readonly object key;
			internal object value;

			internal MapEntry(AbstractMap owner, object key, object value)
			{
				this.owner = owner;
				this.key = key;
				this.value = value;
			}

			public object getKey() { return key; }

			public object getValue() { return value; }

			public object setValue(object v)
			{
				owner.checkMutable();
				object old = value;
				value = v;
				return old;
			}

			public override bool equals(object obj)
			{
				return obj is Map.Entry e && JavaValues.Equals(key, e.getKey()) && JavaValues.Equals(value, e.getValue());
			}

			public override int hashCode() { return JavaValues.hash(key) ^ JavaValues.hash(value); }

			public override string toString() { return global::java.lang.String.valueOf(key) + "=" + global::java.lang.String.valueOf(value); }
		}

		// Java's Map.equals: any Map with the same mappings.
		public override bool equals(object obj)
		{
			if (ReferenceEquals(obj, this)) return true;
			if (!(obj is Map other) || other.size() != size()) return false;
			foreach (var e in order)
			{
				if (e.value == null)
				{
					if (other.get(e.key) != null || !other.containsKey(e.key)) return false;
				}
				else if (!e.value.Equals(other.get(e.key))) return false;
			}
			return true;
		}

		// Java's Map.hashCode: the sum of hash(key) ^ hash(value) over the entries.
		public override int hashCode()
		{
			int h = 0;
			unchecked
			{
				foreach (var e in order) h += e.hashCode();
			}
			return h;
		}

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder("{");
			bool first = true;
			foreach (var e in order)
			{
				if (!first) sb.Append(", ");
				first = false;
				sb.Append(ReferenceEquals(e.key, this) ? "(this Map)" : global::java.lang.String.valueOf(e.key)).Append('=')
					.Append(ReferenceEquals(e.value, this) ? "(this Map)" : global::java.lang.String.valueOf(e.value));
			}
			return sb.Append('}').ToString();
		}

		// .NET view: the mappings as key/value pairs, in insertion order.
		public int Count { get { return size(); } }

		public IEnumerator<KeyValuePair<object, object>> GetEnumerator()
		{
			foreach (var e in entries()) yield return new KeyValuePair<object, object>(e.key, e.value);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	// Java's HashMap order is unspecified; this one keeps insertion order.
	public class HashMap : AbstractMap
	{
		public HashMap() { }

		public HashMap(int initialCapacity)
		{
			if (initialCapacity < 0) throw new global::java.lang.IllegalArgumentException("Illegal initial capacity: " + initialCapacity);
		}

		public HashMap(Map m)
		{
			putAll(m);
		}
	}

	public class LinkedHashMap : HashMap
	{
		public LinkedHashMap() { }

		public LinkedHashMap(int initialCapacity) : base(initialCapacity) { }

		public LinkedHashMap(Map m) : base(m) { }
	}

	/// <summary>
	/// Built on HashMap, so put, get and containsKey accept a null key or value, unlike Java's
	/// Properties, a Hashtable, which throws NullPointerException for them; only setProperty checks
	/// for null here.
	/// </summary>
	public class Properties : HashMap
	{
		public Properties() { }

		public string getProperty(string key)
		{
			return get(key) as string;
		}

		public string getProperty(string key, string defaultValue)
		{
			return getProperty(key) ?? defaultValue;
		}

		public object setProperty(string key, string value)
		{
			if (key == null || value == null) throw new global::java.lang.NullPointerException();
			return put(key, value);
		}

		// The keys whose key and value are both strings.
		public Set stringPropertyNames()
		{
			// The set returned is an ordinary modifiable HashSet, unlike Java's
			// stringPropertyNames, which returns an unmodifiable set.
			var names = new HashSet();
			foreach (var kv in this)
			{
				if (kv.Key is string && kv.Value is string) names.add(kv.Key);
			}
			return names;
		}
	}

	public static class Objects
	{
		public static bool equals(object a, object b)
		{
			return JavaValues.Equals(a, b);
		}

		public static int hashCode(object o)
		{
			return JavaValues.hash(o);
		}

		// Java's Objects.hash: the List hash of the values (31*h + hash(e), from 1).
		public static int hash(params object[] values)
		{
			if (values == null) return 0;
			int h = 1;
			unchecked
			{
				foreach (object e in values) h = 31 * h + JavaValues.hash(e);
			}
			return h;
		}

		public static object requireNonNull(object o)
		{
			if (o == null) throw new global::java.lang.NullPointerException();
			return o;
		}

		public static object requireNonNull(object o, string message)
		{
			if (o == null) throw new global::java.lang.NullPointerException(message);
			return o;
		}

		public static string toString(object o)
		{
			return global::java.lang.String.valueOf(o);
		}

		public static string toString(object o, string nullDefault)
		{
			return o == null ? nullDefault : global::java.lang.String.valueOf(o);
		}

		public static bool isNull(object o) { return o == null; }

		public static bool nonNull(object o) { return o != null; }
	}

	public static class Arrays
	{
		// Java's Arrays.equals(double[], double[]): element bits compared as Double.equals does.
		public static bool equals(double[] a, double[] b)
		{
			if (a == b) return true;
			if (a == null || b == null || a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++)
			{
				if (global::java.lang.Double.doubleToLongBits(a[i]) != global::java.lang.Double.doubleToLongBits(b[i])) return false;
			}
			return true;
		}

		public static bool equals(long[] a, long[] b)
		{
			if (a == b) return true;
			if (a == null || b == null || a.Length != b.Length) return false;
			for (int i = 0; i < a.Length; i++) if (a[i] != b[i]) return false;
			return true;
		}

		// Java's array hash: 31*h + element hash, from 1; 0 for null.
		public static int hashCode(double[] a)
		{
			if (a == null) return 0;
			int h = 1;
			unchecked
			{
				foreach (double d in a) h = 31 * h + global::java.lang.Double.hashCode(d);
			}
			return h;
		}

		public static int hashCode(long[] a)
		{
			if (a == null) return 0;
			int h = 1;
			unchecked
			{
				foreach (long l in a) h = 31 * h + global::java.lang.Long.hashCode(l);
			}
			return h;
		}

		public static string toString(double[] a)
		{
			if (a == null) return "null";
			var parts = new string[a.Length];
			for (int i = 0; i < a.Length; i++) parts[i] = global::java.lang.Double.toString(a[i]);
			return "[" + string.Join(", ", parts) + "]";
		}

		public static string toString(long[] a)
		{
			if (a == null) return "null";
			var parts = new string[a.Length];
			for (int i = 0; i < a.Length; i++) parts[i] = a[i].ToString(global::System.Globalization.CultureInfo.InvariantCulture);
			return "[" + string.Join(", ", parts) + "]";
		}
	}
}
