using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.body;

namespace com.draravan.jopt.config
{
	// Creates, configures and exports optimizations of one extension type.
	public interface IExtensionConfigBridge
	{
		IOptimization CreateOptimization(OptimizationConfig config);

		void ApplyConfig(OptimizationConfig config, IOptimization optimization);

		OptimizationConfig ExportConfig(ExportTarget target);
	}
}
