using java.lang;

namespace com.draravan.jopt.framework.inputplausibility.properties.validation
{
	// One known option key with the value it takes when a config does not set it.
	public sealed class PropertyItem : Object
	{
		private readonly string name;

		private readonly string defaultValue;

		public PropertyItem(string name, string defaultValue)
		{
			this.name = name;
			this.defaultValue = defaultValue;
		}

		public string getValidatedPropName()
		{
			return name;
		}

		public string getDefaultValue()
		{
			return defaultValue;
		}
	}
}
