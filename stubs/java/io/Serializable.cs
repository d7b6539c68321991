// Stand-in for the Java class library (java.io.Serializable as IKVM exposes it): marker only.
namespace java.io
{
	public static class Serializable
	{
		public interface __Interface
		{
		}
	}
}
