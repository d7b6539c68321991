/*
 * Adds an item list builder field to CostBucket's nested Builder2.
 */
namespace com.draravan.jopt.revision.algorithm.CostObjective
{
	public sealed partial class CostBucket
	{
		public sealed partial class Builder2
		{
			private global::com.google.common.collect.ImmutableList.Builder itemsBuilder;
		}
	}
}
