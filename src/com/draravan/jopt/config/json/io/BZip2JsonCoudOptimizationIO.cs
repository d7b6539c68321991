/*
 * Builds an OptimizationIO around a new JsonCloudOptimizationIO and adds no other members.
 */
namespace com.draravan.jopt.config.json.io
{
	using OptimizationIO = com.draravan.jopt.io.OptimizationIO;

	public class BZip2JsonCoudOptimizationIO : OptimizationIO
	{

		public BZip2JsonCoudOptimizationIO() : base(new JsonCloudOptimizationIO())
		{
		}
	}

}
