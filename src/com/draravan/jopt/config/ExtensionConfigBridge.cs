/*
 * Forwards creating, configuring and exporting optimizations to OptimizationConfiguration, passing
 * the same manifest every time. The manifest and class are fixed at construction and never
 * reassigned. The parameterless constructor pairs a new CoreExtensionManifest with the CoreConfig
 * class literal.
 */
namespace com.draravan.jopt.config
{
	using CoreConfig = com.draravan.jopt.config.types.CoreConfig;
	using OptimizationConfig = com.draravan.jopt.config.types.OptimizationConfig;
	using IConfigExtensionManifest = com.draravan.jopt.config.types.ext.IConfigExtensionManifest;

	using CoreExtensionManifest = com.draravan.jopt.config.types.ext.CoreExtensionManifest;
	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using OptimizationConfiguration = com.draravan.jopt.config.convert.OptimizationConfiguration;

	using IOptimization = com.draravan.jopt.framework.body.IOptimization;

	public class ExtensionConfigBridge : IExtensionConfigBridge
	{
		private readonly IConfigExtensionManifest configManifest;
		private readonly java.lang.Class extensionClass;

		public ExtensionConfigBridge() : this(new com.draravan.jopt.config.types.ext.CoreExtensionManifest(), ikvm.@internal.ClassLiteral<CoreConfig>.Value)
		{
		}

		/// <summary>
		/// Stores both values unchanged and does no null checks, so a null manifest is simply
		/// passed on to every later OptimizationConfiguration call.
		/// </summary>
		public ExtensionConfigBridge(IConfigExtensionManifest configManifest, java.lang.Class c)
		{
			this.configManifest = configManifest;
			this.extensionClass = c;
		}

		/// <summary>
		/// Builds a new optimization from the config, reading it through the stored manifest.
		/// </summary>
		public IOptimization CreateOptimization(OptimizationConfig oc)
		{
			return OptimizationConfiguration.newConfiguredOptimization(oc, configManifest);
		}

		/// <summary>
		/// Configures an existing optimization in place rather than creating one, using the same
		/// manifest as CreateOptimization.
		/// </summary>
		public void ApplyConfig(OptimizationConfig oc, IOptimization io)
		{
			OptimizationConfiguration.configureOptimization(io, oc, configManifest);
		}

		public OptimizationConfig ExportConfig(ExportTarget et)
		{
			return OptimizationConfiguration.exportConfig(et, configManifest);
		}

		private java.lang.Class GetExtensionClass()
		{
			return extensionClass;
		}

	}

}
