using java.util;
using java.util.function;

namespace com.draravan.jopt.config.convert
{
	// The outcome of a conversion: a value, or the message why there is none.
	[IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public sealed class Result : java.lang.Object
	{
		private readonly object value;

		private readonly string failure;

		private Result(object value, string failure)
		{
			this.value = value;
			this.failure = failure;
		}

		public static Result success(object value)
		{
			return new Result(java.util.Objects.requireNonNull(value, "value"), null);
		}

		public static Result failed(string message)
		{
			return new Result(null, message);
		}

		public static Result fromOption(Optional optional, string message)
		{
			return optional.isPresent() ? success(optional.get()) : failed(message);
		}

		public Result map(Function function)
		{
			return failure != null ? this : success(function.apply(value));
		}

		public Result flatMap(Function function)
		{
			return failure != null ? this : (Result)function.apply(value);
		}

		// The value, or a ConvertException with the failure's message.
		public object get()
		{
			if (failure != null)
			{
				throw new ConvertException(failure);
			}
			return value;
		}
	}
}
