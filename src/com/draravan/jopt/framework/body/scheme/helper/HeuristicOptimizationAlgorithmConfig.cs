/*
 * Holds the heuristic algorithm's config and whether auto-filtering is on, as an immutable value
 * built in two steps. builder() gives a Builder whose chained setters collect both values, and
 * build() copies them through the private constructor. Calls on the builder after build do not
 * reach configs already made, so one builder can yield several differing configs.
 */
namespace com.draravan.jopt.framework.body.scheme.helper
{
	// Immutable value of AbstractHeuristicOptimizationAlgorithmConfig, made by its builder.
	public sealed class HeuristicOptimizationAlgorithmConfig : AbstractHeuristicOptimizationAlgorithmConfig
	{
		private readonly OptimizationAlgorithmConfig algorithmValue;

		private readonly bool hasAutoFilterValue;

		private HeuristicOptimizationAlgorithmConfig(HeuristicOptimizationAlgorithmConfig.Builder builder)
		{
			algorithmValue = builder.algorithmValue;
			hasAutoFilterValue = builder.hasAutoFilterValue;
		}

		public sealed override OptimizationAlgorithmConfig algorithm()
		{
			return algorithmValue;
		}

		public sealed override bool hasAutoFilter()
		{
			return hasAutoFilterValue;
		}

		public static HeuristicOptimizationAlgorithmConfig.Builder builder()
		{
			return new HeuristicOptimizationAlgorithmConfig.Builder();
		}

		public sealed class Builder : java.lang.Object
		{
			internal OptimizationAlgorithmConfig algorithmValue;

			/// <summary>
			/// Stays false when hasAutoFilter is never called.
			/// </summary>
			internal bool hasAutoFilterValue;

			internal Builder()
			{
			}

			public HeuristicOptimizationAlgorithmConfig.Builder algorithm(OptimizationAlgorithmConfig value)
			{
				algorithmValue = value;
				return this;
			}

			public HeuristicOptimizationAlgorithmConfig.Builder hasAutoFilter(bool value)
			{
				hasAutoFilterValue = value;
				return this;
			}

			public HeuristicOptimizationAlgorithmConfig build()
			{
				return new HeuristicOptimizationAlgorithmConfig(this);
			}
		}
	}
}
