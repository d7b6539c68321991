/*
 * Runs an optimization set up from an OptimizationConfig and turns the finished result back into a
 * config. startAsynchConfigFuture configures this instance through a JSONConfigExtension and reads
 * a license from the JSON extension's key setting. It caps run sizes when that license is empty or
 * public, installs a fixed scheme, and starts the run. On completion, ExportConfigFunction records
 * the result in latestResultOpt and exports the instance. latest() reads that shared field, which
 * stays empty until a run has finished.
 */
namespace com.draravan.jopt.config.json.framework
{
	using ikvm.extensions;

	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using LinkedHashMap = java.util.LinkedHashMap;
	using Optional = java.util.Optional;
	using Properties = java.util.Properties;
	using CompletableFuture = java.util.concurrent.CompletableFuture;
	using LogManager = org.apache.logging.log4j.LogManager;
	using Logger = org.apache.logging.log4j.Logger;

	using ConvertException = com.draravan.jopt.config.convert.ConvertException;
	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using OptimizationConfiguration = com.draravan.jopt.config.convert.OptimizationConfiguration;
	using JSONConfig = com.draravan.jopt.config.json.types.JSONConfig;
	using OptimizationKeySetting = com.draravan.jopt.config.json.types.OptimizationKeySetting;
	using JSONConfigExtension = com.draravan.jopt.config.json.types.ext.JSONConfigExtension;
	using ConfigSerialization = com.draravan.jopt.config.serialize.ConfigSerialization;
	using OptimizationConfig = com.draravan.jopt.config.types.OptimizationConfig;
	using OptimizationOptions = com.draravan.jopt.config.types.OptimizationOptions;
	using IConfigExtensionManifest = com.draravan.jopt.config.types.ext.IConfigExtensionManifest;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using Optimization = com.draravan.jopt.framework.body.Optimization;
	using DefaultOptimizationScheme = com.draravan.jopt.framework.body.scheme.DefaultOptimizationScheme;
	using ConstructionOptimizationAlgorithm = com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm;
	using OptimizationAlgorithmConfig = com.draravan.jopt.framework.body.scheme.helper.AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig;
	using ConstructionOptimizationAlgorithmConfig = com.draravan.jopt.framework.body.scheme.helper.ConstructionOptimizationAlgorithmConfig;
	using HeuristicOptimizationAlgorithmConfig = com.draravan.jopt.framework.body.scheme.helper.HeuristicOptimizationAlgorithmConfig;
	using IOptimizationResult = com.draravan.jopt.framework.outcomewrapper.IOptimizationResult;
	using ObjectMapper = com.fasterxml.jackson.databind.ObjectMapper;

	public class JSONOptimization : Optimization, IJSONOptimization
	{

		private readonly Logger logger;
		/// <summary>
		/// Holds the last finished result. It is empty until createConfigFromFinished sets it and
		/// is replaced on each later completion.
		/// </summary>
		private Optional latestResultOpt;
		/// <summary>
		/// These caps are applied only by checkPubLic and only ever lower a configured value.
		/// </summary>
		private const int SA_PUB_LIMIT = 10000;
		private const int GE_PUB_LIMIT = 1000;

		public JSONOptimization()
		{
			logger = LogManager.getLogger(this.getClass());
			latestResultOpt = Optional.empty();
		}

		/// <summary>
		/// Keeping oc lets the parameterless startAsynchConfigFuture start a run without being
		/// given a config.
		/// </summary>
		public JSONOptimization(OptimizationConfig oc)
		{
			logger = LogManager.getLogger(this.getClass());
			latestResultOpt = Optional.empty();
			this.myConfig = oc;
		}

		/// <summary>
		/// Exports this instance's current state through a JSONConfigExtension, then sets jsonc as
		/// the extension and clears the core build options. A null jsonc throws ConvertException
		/// before anything is exported.
		/// </summary>
		public virtual OptimizationConfig asConfig(JSONConfig jsonc)
		{
			if (jsonc == null)
			{
				throw new ConvertException("Extension cannot be null");
			}
			else
			{
				JSONConfigExtension jsonConfigExt = new JSONConfigExtension();
				OptimizationConfig coreC = OptimizationConfiguration.exportConfig(ExportTarget.of(this),
					jsonConfigExt);
				return coreC.withExtension(jsonc).withCoreBuildOptions(Optional.empty());
			}
		}

		public virtual Optional latest()
		{
			return latestResultOpt;
		}

		/// <summary>
		/// Configuration runs first, so checkPubLic's caps act on the values configuration has set.
		/// </summary>
		public virtual CompletableFuture startAsynchConfigFuture(OptimizationConfig oc)
		{
			JSONConfigExtension cce = new JSONConfigExtension();
			OptimizationConfiguration.configureOptimization(this, oc, cce);

			Optional jcOpt = oc.extension();
			Optional kOpt = Optional.empty();
			// With no JSON extension or no key setting, kOpt stays empty and the license stays "".
			// checkPubLic then treats the run as limited.
			if (jcOpt.isPresent())
				kOpt = ((JSONConfig)jcOpt.get()).keySetting();
			Optional licenseOpt = getLicense(kOpt);
			logger.info("Creating config based on input..done");

			java.util.function.Function exportFunc = new ExportConfigFunction(this, cce, oc);
			string license = "";
			if (licenseOpt.isPresent())
			{
				license = (string)licenseOpt.get();
				// The license is only passed on when one was found. An absent license leaves any
				// earlier value untouched.
				setLicenseJSON(license);
			}

			checkPubLic(license);
			// The scheme is set after configureOptimization, so it is the last scheme set before
			// the run starts.
			setScheme(this);
			logger.info("Starting..");
			// The export runs only when the run completes normally. If the run fails, the returned
			// future fails as well and exportFunc is not called.
			return this.startRunAsync().thenApply(exportFunc);
		}

		/// <summary>
		/// Example: a key "" or "My-PUBLIC-key" matches, because the check lowercases the key. A
		/// configured 50000 iterations then drops to 10000, while 500 generations stays at 500. Any
		/// other key leaves both values as configured.
		/// </summary>
		private void checkPubLic(string key)
		{
			if (key.Length == 0 || key.ToLower().Contains("public"))
			{
				logger.info("Limiting run time");
				int saIters = getPropertyProvider().getPropertyProviderHelper().getJoptNumIterations();
				int geIters = getPropertyProvider().getPropertyProviderHelper().getjOptGenerationCount();
				if (saIters > SA_PUB_LIMIT)
				{
					getPropertyProvider().getPropertyProviderHelper().setJoptNumIterations(SA_PUB_LIMIT);
				}

				if (geIters > GE_PUB_LIMIT)
				{
					getPropertyProvider().getPropertyProviderHelper().setjOptGenerationCount(GE_PUB_LIMIT);
				}
			}
		}

		public virtual CompletableFuture startAsynchConfigFuture()
		{
			// Calling this on an instance built without a config throws IllegalStateException.
			if (myConfig == null)
				throw new java.lang.IllegalStateException("Conifg cannot be null");

			return this.startAsynchConfigFuture(myConfig);
		}

		/// <summary>
		/// Copies each string property name and its value into an insertion-ordered map and uses it
		/// as the optimization options of asConfig's result. A null p throws ConvertException, and
		/// a null jsonc throws in asConfig.
		/// </summary>
		public virtual OptimizationConfig asConfig(JSONConfig jsonc, Properties p)
		{
			if (p == null)
				throw new ConvertException("Properties cannot be null");
			else
			{
				LinkedHashMap optionMap = new LinkedHashMap();
				Iterator it = p.stringPropertyNames().iterator();
				while (it.hasNext())
				{
					string s = (string)it.next();
					optionMap.put(s, p.getProperty(s));
				}
				return this.asConfig(jsonc).withCoreBuildOptions(Optional.empty())
					.withOptimizationOptions(OptimizationOptions.of(optionMap));
			}
		}

		/// <summary>
		/// Serializes the config as pretty-printed JSON with the shared mapper from
		/// ConfigSerialization. A null config throws ConvertException.
		/// </summary>
		public static string asJSON(OptimizationConfig oc)
		{
			if (oc == null)
				throw new ConvertException("Config cannot be null");
			else
				return ConfigSerialization.objectMapper().writerWithDefaultPrettyPrinter().writeValueAsString(oc);
		}

		public static ObjectMapper getMapper()
		{
			return ConfigSerialization.objectMapper();
		}

		private OptimizationConfig createConfigFromFinished(
			IConfigExtensionManifest cm, OptimizationConfig io,
			IOptimizationResult res)
		{
			try
			{
				// The result is stored before the export, so the export of this instance sees it.
				// On a ConvertException the stored result is kept and the unchanged input config
				// is returned instead.
				this.latestResultOpt = Optional.of(res);
				return OptimizationConfiguration.exportConfig(ExportTarget.of(this), cm, true);
			}
			catch (ConvertException e)
			{
				logger.error("Wasn't able to convert finished optimization. Returning input config with created result object. "
					+ e.getMessage());
				return io;
			}
		}

		/// <summary>
		/// A present key setting is mapped to its JSON license, and an empty one stays empty.
		/// </summary>
		private static Optional getLicense(Optional a)
		{
			if (!a.isPresent())
				return Optional.empty();

			return Optional.of(((OptimizationKeySetting)a.get()).jsonLicense());
		}

		/// <summary>
		/// Builds the same scheme for every run. It uses the default construction algorithm, then
		/// two heuristics in list order: SIMULATED_ANNEALING with auto filter off, then
		/// GENETIC_EVOLUTION with auto filter on.
		/// </summary>
		private static void setScheme(IOptimization a)
		{
			ConstructionOptimizationAlgorithmConfig coa = ConstructionOptimizationAlgorithmConfig.builder()
				.algorithm(ConstructionOptimizationAlgorithm.DEFAULT).build();
			ArrayList heruistics = new ArrayList();
			HeuristicOptimizationAlgorithmConfig saConf = HeuristicOptimizationAlgorithmConfig.builder()
				.algorithm(OptimizationAlgorithmConfig.SIMULATED_ANNEALING).hasAutoFilter(false).build();
			HeuristicOptimizationAlgorithmConfig geConf = HeuristicOptimizationAlgorithmConfig.builder()
				.algorithm(OptimizationAlgorithmConfig.GENETIC_EVOLUTION).hasAutoFilter(true).build();
			heruistics.add(saConf);
			heruistics.add(geConf);
			DefaultOptimizationScheme ss = new DefaultOptimizationScheme(a, Optional.of(coa), Optional.of(heruistics));
			a.setOptimizationScheme(ss);
		}

		/// <summary>
		/// Captures the instance, the manifest and the input config at start time. apply can then
		/// turn the run's result into a config, falling back to that input config.
		/// </summary>
		private sealed class ExportConfigFunction : java.util.function.Function
		{
			private readonly JSONOptimization optimization;
			private readonly IConfigExtensionManifest manifest;
			private readonly OptimizationConfig inputConfig;

			internal ExportConfigFunction(JSONOptimization optimization, IConfigExtensionManifest manifest, OptimizationConfig inputConfig)
			{
				this.optimization = optimization;
				this.manifest = manifest;
				this.inputConfig = inputConfig;
			}

			public object apply(object a)
			{
				return optimization.createConfigFromFinished(manifest, inputConfig, (IOptimizationResult)a);
			}

			public java.util.function.Function compose(java.util.function.Function a)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, a);
			}

			public java.util.function.Function andThen(java.util.function.Function a)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, a);
			}
		}
	}

}
