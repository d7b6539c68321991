/*
 * Turns an optimization config into pretty-printed JSON and back through the shared object mapper,
 * and writes or reads that JSON as a file's whole text. OptimizationIO reuses toJson and fromJson
 * around its compressed streams. After reading, a present extension is converted into the
 * extension class given at construction and set on the config through withExtension.
 */
using com.draravan.jopt.config.serialize;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using java.lang;

namespace com.draravan.jopt.io
{
	// Writes an optimization config to a file as JSON and reads it back, with its extension read as
	// the given extension class.
	public class ConfiguredOptimizationIO : Object
	{
		private readonly Class extensionClass;

		public ConfiguredOptimizationIO(IConfigExtensionManifest manifest, Class extensionClass)
		{
			this.extensionClass = extensionClass;
		}

		public virtual void writeConfig(OptimizationConfig config, string path)
		{
			global::System.IO.File.WriteAllText(path, toJson(config));
		}

		public virtual OptimizationConfig readConfig(string path)
		{
			return fromJson(global::System.IO.File.ReadAllText(path));
		}

		internal string toJson(OptimizationConfig config)
		{
			return ConfigSerialization.objectMapper().writerWithDefaultPrettyPrinter().writeValueAsString(config);
		}

		internal OptimizationConfig fromJson(string json)
		{
			OptimizationConfig config = (OptimizationConfig)ConfigSerialization.objectMapper().readValue(json, ikvm.@internal.ClassLiteral<OptimizationConfig>.Value);
			if (!config.extension().isPresent())
			{
				return config;
			}
			// convertValue maps the extension's read form onto extensionClass and fails if its
			// fields do not fit that class.
			return config.withExtension(ConfigSerialization.objectMapper().convertValue(config.extension().get(), extensionClass));
		}
	}
}
