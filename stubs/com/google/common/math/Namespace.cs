// Stand-in for Guava: com.google.common.math is imported by the library, nothing of it is called.
namespace com.google.common.math
{
	internal static class NamespaceMarker
	{
	}
}
