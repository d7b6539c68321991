namespace com.draravan.jopt.config.types.ext
{
	// An extension that checks the config it is part of; AbstractOptimizationConfig.check() calls
	// it and turns its IllegalConfigException into an error entry.
	[IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Ljava/lang/Object;")]
	public interface ICheckConfigExtension
	{
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IOptimizationConfig<*>;)V")]
		void checkConfig(IOptimizationConfig config);
	}
}
