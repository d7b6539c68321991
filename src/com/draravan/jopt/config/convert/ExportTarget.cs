using com.draravan.jopt.framework.body;
using java.util.function;

namespace com.draravan.jopt.config.convert
{
	// The optimization a config is exported from.
	[IKVM.Attributes.Signature("<T::Lcom/draravan/jopt/framework/body/IOptimization;>Ljava/lang/Object;")]
	public sealed class ExportTarget : java.lang.Object
	{
		private readonly IOptimization optimization;

		private ExportTarget(IOptimization optimization)
		{
			this.optimization = optimization;
		}

		public static ExportTarget of(IOptimization optimization)
		{
			return new ExportTarget((IOptimization)java.util.Objects.requireNonNull(optimization, "optimization"));
		}

		public IOptimization getOptimization()
		{
			return optimization;
		}

		// Applies the function to the optimization and gives its result.
		public object matchOptimization(Function function)
		{
			return function.apply(optimization);
		}
	}
}
