using com.draravan.jopt.config.convert;
using IKVM.Attributes;

namespace com.draravan.jopt.config.types.ext
{
	// Ties an extension config EXT to the optimization type O it configures, converting both ways.
	[Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;EXT:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface IConfigExtensionManifest
	{
		// A Result holding a Consumer that applies the extension's part of the config to an O.
		Result convertToOptimization(OptimizationConfig config, SetupCache cache);

		// A Result holding an Optional of the extension config of the exported optimization.
		Result convertToConfig(ExportTarget target);

		[Signature("()Ljava/util/Optional<TO;>;")]
		java.util.Optional newOptimization();
	}
}
