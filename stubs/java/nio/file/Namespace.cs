// Stand-in for the Java class library: java.nio.file is imported by the library, nothing of it is called.
namespace java.nio.file
{
	internal static class NamespaceMarker
	{
	}
}
