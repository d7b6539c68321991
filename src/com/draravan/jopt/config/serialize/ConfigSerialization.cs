using com.fasterxml.jackson.databind;
using java.lang;

namespace com.draravan.jopt.config.serialize
{
	// The JSON mapper configs are written and read with.
	public sealed class ConfigSerialization : Object
	{
		private ConfigSerialization()
		{
		}

		public static ObjectMapper objectMapper()
		{
			return new ObjectMapper();
		}
	}
}
