namespace com.draravan.jopt.config.convert
{
	// Carried through one conversion of a config into an optimization, so an extension's converter
	// can share what it set up; the converters of this library keep nothing in it.
	public sealed class SetupCache : java.lang.Object
	{
	}
}
