namespace com.draravan.jopt.framework.body.scheme.helper
{
	// The configuration of one of a scheme's heuristic steps after the construction.
	public abstract class AbstractHeuristicOptimizationAlgorithmConfig : java.lang.Object
	{
		public abstract OptimizationAlgorithmConfig algorithm();

		public abstract bool hasAutoFilter();

		public enum OptimizationAlgorithmConfig
		{
			SIMULATED_ANNEALING,
			GENETIC_EVOLUTION
		}
	}
}
