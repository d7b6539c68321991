// Stand-in for the Java class library (java.util.concurrent.CompletableFuture as IKVM exposes
// it): only the members the library calls, over a .NET TaskCompletionSource.
using global::System.Threading.Tasks;
using global::java.util.function;

namespace java.util.concurrent
{
	public class CompletableFuture : global::java.lang.Object
	{
		private readonly TaskCompletionSource<object> source = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);

		public CompletableFuture() { }

		public static CompletableFuture completedFuture(object value)
		{
			var f = new CompletableFuture();
			f.complete(value);
			return f;
		}

		// Runs the supplier on the thread pool; the future completes with its result or its exception.
		public static CompletableFuture supplyAsync(Supplier supplier)
		{
			var f = new CompletableFuture();
			Task.Run(() =>
			{
				try { f.complete(supplier.get()); }
				catch (global::System.Exception e) { f.completeExceptionally(e); }
			});
			return f;
		}

		public static CompletableFuture runAsync(global::java.lang.Runnable runnable)
		{
			var f = new CompletableFuture();
			Task.Run(() =>
			{
				try { runnable.run(); f.complete(null); }
				catch (global::System.Exception e) { f.completeExceptionally(e); }
			});
			return f;
		}

		public bool complete(object value)
		{
			return source.TrySetResult(value);
		}

		public bool completeExceptionally(global::System.Exception ex)
		{
			return source.TrySetException(ex);
		}

		// A new future completed with fn applied to this one's result, or with this one's failure.
		public CompletableFuture thenApply(Function fn)
		{
			var f = new CompletableFuture();
			source.Task.ContinueWith(t =>
			{
				if (t.IsFaulted) f.completeExceptionally(unwrap(t.Exception));
				else
				{
					try { f.complete(fn.apply(t.Result)); }
					catch (global::System.Exception e) { f.completeExceptionally(e); }
				}
			}, TaskContinuationOptions.ExecuteSynchronously);
			return f;
		}

		// Waits for the result; a failure is rethrown wrapped in ExecutionException, as in Java.
		public object get()
		{
			try
			{
				source.Task.Wait();
			}
			catch (global::System.AggregateException e)
			{
				throw new ExecutionException(unwrap(e));
			}
			return source.Task.Result;
		}

		private static global::System.Exception unwrap(global::System.AggregateException e)
		{
			var flat = e.Flatten();
			return flat.InnerExceptions.Count == 1 ? flat.InnerExceptions[0] : flat;
		}
	}

	public class ExecutionException : global::java.lang.Exception
	{
		public ExecutionException(global::System.Exception cause) : base(cause) { }
	}
}
