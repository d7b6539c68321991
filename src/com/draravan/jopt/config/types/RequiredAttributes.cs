using java.lang;
using java.util;

namespace com.draravan.jopt.config.types
{
	// The builders of the config values are strict: build() fails while a required attribute is
	// unset, naming every missing one, as the generated builders (ZoneNumber, Node) do.
	internal static class RequiredAttributes
	{
		// Takes pairs of attribute name and builder value; a null value is an unset attribute.
		internal static void check(string typeName, params object[] namesAndValues)
		{
			ArrayList missing = new ArrayList();
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				if (namesAndValues[i + 1] == null)
				{
					missing.add(namesAndValues[i]);
				}
			}
			if (!missing.isEmpty())
			{
				throw new IllegalStateException(new StringBuilder("Cannot build ").append(typeName).append(", some of required attributes are not set ").append(missing).toString());
			}
		}
	}
}
