using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.inputplausibility.properties;
using java.util.concurrent;

namespace com.draravan.jopt.framework.body
{
	// An optimization run: its options, its licence, its scheme and the run itself.
	public interface IOptimization
	{
		IPropertyProvider getPropertyProvider();

		void setLicenseJSON(string license);

		void setOptimizationScheme(DefaultOptimizationScheme scheme);

		// A future completed with the run's IOptimizationResult.
		CompletableFuture startRunAsync();
	}
}
