using com.draravan.jopt.config.types;
using ICSharpCode.SharpZipLib.BZip2;
using java.lang;

namespace com.draravan.jopt.io
{
	// Writes an optimization config to a BZip2-compressed file and reads it back, through the JSON
	// of the configured reader and writer it wraps.
	public class OptimizationIO : Object
	{
		private readonly ConfiguredOptimizationIO configuredIO;

		public OptimizationIO(ConfiguredOptimizationIO configuredIO)
		{
			this.configuredIO = configuredIO;
		}

		public virtual void writeConfig(OptimizationConfig config, string path)
		{
			using (global::System.IO.Stream file = global::System.IO.File.Create(path))
			using (BZip2OutputStream bzip2 = new BZip2OutputStream(file))
			{
				byte[] json = global::System.Text.Encoding.UTF8.GetBytes(configuredIO.toJson(config));
				bzip2.Write(json, 0, json.Length);
			}
		}

		public virtual OptimizationConfig readConfig(string path)
		{
			using (global::System.IO.Stream file = global::System.IO.File.OpenRead(path))
			using (BZip2InputStream bzip2 = new BZip2InputStream(file))
			using (global::System.IO.StreamReader reader = new global::System.IO.StreamReader(bzip2, global::System.Text.Encoding.UTF8))
			{
				return configuredIO.fromJson(reader.ReadToEnd());
			}
		}
	}
}
