namespace com.draravan.jopt.config.types
{
	// An optimization config with an extension of type EXT (erased); AbstractOptimizationConfig
	// is its implementation, and extensions are handed it to check.
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface IOptimizationConfig
	{
	}
}
