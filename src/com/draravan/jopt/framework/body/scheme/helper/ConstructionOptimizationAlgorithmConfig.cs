/*
 * Holds the construction algorithm an optimization uses as an immutable value. builder() gives a
 * Builder that collects the algorithm through its chained setter, and build() passes that builder
 * to the private constructor, which copies the field once. Later calls on the same builder do not
 * change a config already built.
 */
namespace com.draravan.jopt.framework.body.scheme.helper
{
	// Immutable value of AbstractConstructionOptimizationAlgorithmConfig, made by its builder.
	public sealed class ConstructionOptimizationAlgorithmConfig : AbstractConstructionOptimizationAlgorithmConfig
	{
		private readonly ConstructionOptimizationAlgorithm algorithmValue;

		private ConstructionOptimizationAlgorithmConfig(ConstructionOptimizationAlgorithmConfig.Builder builder)
		{
			algorithmValue = builder.algorithmValue;
		}

		public sealed override ConstructionOptimizationAlgorithm algorithm()
		{
			return algorithmValue;
		}

		public static ConstructionOptimizationAlgorithmConfig.Builder builder()
		{
			return new ConstructionOptimizationAlgorithmConfig.Builder();
		}

		public sealed class Builder : java.lang.Object
		{
			internal ConstructionOptimizationAlgorithm algorithmValue;

			internal Builder()
			{
			}

			public ConstructionOptimizationAlgorithmConfig.Builder algorithm(ConstructionOptimizationAlgorithm value)
			{
				algorithmValue = value;
				return this;
			}

			public ConstructionOptimizationAlgorithmConfig build()
			{
				// An algorithm that was never set is passed on as null, because build makes no
				// check.
				return new ConstructionOptimizationAlgorithmConfig(this);
			}
		}
	}
}
