using com.draravan.jopt.framework.body;

namespace com.draravan.jopt.config.json.framework
{
	// An optimization run from a config with the JSON extension; latest() is its last result.
	public interface IJSONOptimization : IOptimization
	{
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/outcomewrapper/IOptimizationResult;>;")]
		java.util.Optional latest();
	}
}
