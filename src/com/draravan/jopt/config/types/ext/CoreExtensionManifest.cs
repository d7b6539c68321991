/*
 * Plugs the plain core config into the extension scheme: setup changes nothing, export yields a
 * new CoreConfig, and new optimizations are plain Optimization instances.
 */
using com.draravan.jopt.config.convert;
using com.draravan.jopt.framework.body;
using java.util;
using java.util.function;

namespace com.draravan.jopt.config.types.ext
{
	// The manifest of a plain optimization with the CoreConfig extension, which sets up nothing.
	public sealed class CoreExtensionManifest : java.lang.Object, IConfigExtensionManifest
	{
		public Result convertToOptimization(OptimizationConfig config, SetupCache cache)
		{
			return Result.success(new NoSetup());
		}

		public Result convertToConfig(ExportTarget target)
		{
			return Result.success(Optional.of(new CoreConfig()));
		}

		public Optional newOptimization()
		{
			return Optional.of(new Optimization());
		}

		private sealed class NoSetup : java.lang.Object, Consumer
		{
			/// <summary>
			/// Empty, because the core extension adds nothing.
			/// </summary>
			public void accept(object optimization)
			{
			}
		}
	}
}
