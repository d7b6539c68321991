/*
 * Sets up the ConfiguredOptimizationIO base with a new JSONConfigExtension and the JSONConfig
 * class literal, pairing the JSON extension with its config type.
 */
namespace com.draravan.jopt.config.json.io
{
	using JSONConfig = com.draravan.jopt.config.json.types.JSONConfig;
	using JSONConfigExtension = com.draravan.jopt.config.json.types.ext.JSONConfigExtension;
	using ConfiguredOptimizationIO = com.draravan.jopt.io.ConfiguredOptimizationIO;

	public class JsonCloudOptimizationIO : ConfiguredOptimizationIO
	{

		public JsonCloudOptimizationIO() : base(new JSONConfigExtension(), ikvm.@internal.ClassLiteral<JSONConfig>.Value)
		{
		}

	}

}
