namespace com.draravan.jopt.assessment.costassessor
{
	// Holds a string of the library's own: it decodes nothing and gives its argument back.
	internal sealed class ag : java.lang.Object
	{
		private ag()
		{
		}

		internal static string d(string value)
		{
			return value;
		}
	}
}
