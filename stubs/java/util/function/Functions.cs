// Stand-in for the Java class library (java.util.function as IKVM exposes it): only the members
// the library calls. Default methods are C# default interface members; IKVM's two helper forms
// (the nested __DefaultMethods class and the hashed statics) carry the same behaviour.
using global::System;

namespace java.util.function
{
	public interface Function
	{
		object apply(object t);

		Function compose(Function before)
		{
			return __n67dba47f1395bfb0dcac5b18(this, before);
		}

		Function andThen(Function after)
		{
			return __n371e0bbe69d3da72c8a9571a(this, after);
		}

		static Function identity()
		{
			return new FunctionOf(t => t);
		}

		// compose: before first, then self.
		static Function __n67dba47f1395bfb0dcac5b18(Function self, Function before)
		{
			global::java.util.Objects.requireNonNull(before);
			return new FunctionOf(v => self.apply(before.apply(v)));
		}

		// andThen: self first, then after.
		static Function __n371e0bbe69d3da72c8a9571a(Function self, Function after)
		{
			global::java.util.Objects.requireNonNull(after);
			return new FunctionOf(t => after.apply(self.apply(t)));
		}

		public static class __DefaultMethods
		{
			public static Function compose(Function self, Function before)
			{
				return __n67dba47f1395bfb0dcac5b18(self, before);
			}

			public static Function andThen(Function self, Function after)
			{
				return __n371e0bbe69d3da72c8a9571a(self, after);
			}
		}
	}

	public interface Consumer
	{
		void accept(object t);

		Consumer andThen(Consumer after)
		{
			return __n371e0bbe69d3da72c8a9571a(this, after);
		}

		static Consumer __n371e0bbe69d3da72c8a9571a(Consumer self, Consumer after)
		{
			global::java.util.Objects.requireNonNull(after);
			return new ConsumerOf(t => { self.accept(t); after.accept(t); });
		}

		public static class __DefaultMethods
		{
			public static Consumer andThen(Consumer self, Consumer after)
			{
				return __n371e0bbe69d3da72c8a9571a(self, after);
			}
		}
	}

	public interface Predicate
	{
		bool test(object t);

		Predicate and(Predicate other)
		{
			return __n25bf7eae7cd432260432898c(this, other);
		}

		Predicate or(Predicate other)
		{
			return __n5ac97d0c1e6e613eb5ff74ff(this, other);
		}

		Predicate negate()
		{
			return __nb80c15481f5b7b3aabb3d495(this);
		}

		// and: short-circuits on the first false.
		static Predicate __n25bf7eae7cd432260432898c(Predicate self, Predicate other)
		{
			global::java.util.Objects.requireNonNull(other);
			return new PredicateOf(t => self.test(t) && other.test(t));
		}

		// or: short-circuits on the first true.
		static Predicate __n5ac97d0c1e6e613eb5ff74ff(Predicate self, Predicate other)
		{
			global::java.util.Objects.requireNonNull(other);
			return new PredicateOf(t => self.test(t) || other.test(t));
		}

		// negate.
		static Predicate __nb80c15481f5b7b3aabb3d495(Predicate self)
		{
			return new PredicateOf(t => !self.test(t));
		}

		public static class __DefaultMethods
		{
			public static Predicate and(Predicate self, Predicate other)
			{
				return __n25bf7eae7cd432260432898c(self, other);
			}

			public static Predicate or(Predicate self, Predicate other)
			{
				return __n5ac97d0c1e6e613eb5ff74ff(self, other);
			}

			public static Predicate negate(Predicate self)
			{
				return __nb80c15481f5b7b3aabb3d495(self);
			}
		}
	}

	public interface Supplier
	{
		object get();
	}

	public interface BiFunction
	{
		object apply(object t, object u);

		BiFunction andThen(Function after)
		{
			return __n371e0bbe69d3da72c8a9571a(this, after);
		}

		static BiFunction __n371e0bbe69d3da72c8a9571a(BiFunction self, Function after)
		{
			global::java.util.Objects.requireNonNull(after);
			return new BiFunctionOf((t, u) => after.apply(self.apply(t, u)));
		}

		public static class __DefaultMethods
		{
			public static BiFunction andThen(BiFunction self, Function after)
			{
				return __n371e0bbe69d3da72c8a9571a(self, after);
			}
		}
	}

	/// <summary>
	/// Java's BinaryOperator also declares the static minBy and maxBy; this stub declares no member
	/// of its own.
	/// </summary>
	public interface BinaryOperator : BiFunction
	{
	}

	// The functional objects the default methods return, over .NET delegates.
	internal sealed class FunctionOf : global::java.lang.Object, Function
	{
		private readonly Func<object, object> f;

		internal FunctionOf(Func<object, object> f) { this.f = f; }

		public object apply(object t) { return f(t); }
	}

	internal sealed class ConsumerOf : global::java.lang.Object, Consumer
	{
		private readonly Action<object> a;

		internal ConsumerOf(Action<object> a) { this.a = a; }

		public void accept(object t) { a(t); }
	}

	internal sealed class PredicateOf : global::java.lang.Object, Predicate
	{
		private readonly Func<object, bool> p;

		internal PredicateOf(Func<object, bool> p) { this.p = p; }

		public bool test(object t) { return p(t); }
	}

	internal sealed class SupplierOf : global::java.lang.Object, Supplier
	{
		private readonly Func<object> s;

		internal SupplierOf(Func<object> s) { this.s = s; }

		public object get() { return s(); }
	}

	/// <summary>
	/// Every BiFunction that andThen returns is built here, so in this stub it also passes as a
	/// BinaryOperator, unlike Java, where that result is only a BiFunction.
	/// </summary>
	internal sealed class BiFunctionOf : global::java.lang.Object, BinaryOperator
	{
		private readonly Func<object, object, object> f;

		internal BiFunctionOf(Func<object, object, object> f) { this.f = f; }

		public object apply(object t, object u) { return f(t, u); }
	}
}
