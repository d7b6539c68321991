namespace com.draravan.jopt.framework.body.scheme.helper
{
	// The configuration of a scheme's construction step.
	public abstract class AbstractConstructionOptimizationAlgorithmConfig : java.lang.Object
	{
		public abstract ConstructionOptimizationAlgorithm algorithm();

		public enum ConstructionOptimizationAlgorithm
		{
			DEFAULT
		}
	}
}
