namespace com.draravan.jopt.config.convert
{
	// A config could not be turned into an optimization, or an optimization back into a config.
	public class ConvertException : java.lang.Exception
	{
		public ConvertException(string message) : base(message)
		{
		}
	}
}
