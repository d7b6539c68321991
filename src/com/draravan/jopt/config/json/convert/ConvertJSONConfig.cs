/*
 * Turns a JSON config into a success Result that holds a consumer. When applied, the consumer
 * casts its argument to IJSONOptimization and hands it to setupOptimization.
 */
namespace com.draravan.jopt.config.json.convert
{
	using Result = com.draravan.jopt.config.convert.Result;
	using SetupCache = com.draravan.jopt.config.convert.SetupCache;
	using IJSONOptimization = com.draravan.jopt.config.json.framework.IJSONOptimization;
	using JSONConfig = com.draravan.jopt.config.json.types.JSONConfig;

	public class ConvertJSONConfig
	{

		/// <summary>
		/// The private constructor keeps the class static-only.
		/// </summary>
		private ConvertJSONConfig()
		{
		}

		public static Result toOptimization(JSONConfig jsonc, SetupCache sc)
		{
			return Result.success(new OptimizationSetupConsumer());
		}

		private static void setupOptimization(IJSONOptimization a)
		{
		}

		private sealed class OptimizationSetupConsumer : java.util.function.Consumer
		{
			public void accept(object a)
			{
				// An argument that is not an IJSONOptimization makes this cast throw
				// InvalidCastException.
				ConvertJSONConfig.setupOptimization((IJSONOptimization)a);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer a)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, a);
			}
		}

	}

}
