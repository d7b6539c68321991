using java.util.function;
using javax.annotation;

namespace com.draravan.jopt.revision.algorithm.CostObjective
{
	/// <summary>
	/// A named group of cost items whose costs are joined by one cost function.
	/// </summary>
	[ParametersAreNonnullByDefault]
	public abstract class CostBucketBase : java.lang.Object
	{
		public abstract string GetName();

		public abstract global::com.google.common.collect.ImmutableList GetItems();

		internal abstract Function GetJoinedCostFunction();
	}
}
