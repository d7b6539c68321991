// Stand-in for Guava (com.google.common.primitives): only the members the library calls.
namespace com.google.common.primitives
{
	public static class Doubles
	{
		// The same hash as java.lang.Double's.
		public static int hashCode(double value)
		{
			return global::java.lang.Double.hashCode(value);
		}
	}

	public static class Booleans
	{
		// The same hash as java.lang.Boolean's: 1231 for true, 1237 for false.
		public static int hashCode(bool value)
		{
			return global::java.lang.Boolean.hashCode(value);
		}
	}
}
