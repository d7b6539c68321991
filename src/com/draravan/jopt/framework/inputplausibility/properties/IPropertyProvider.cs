namespace com.draravan.jopt.framework.inputplausibility.properties
{
	// Gives an optimization's option values.
	public interface IPropertyProvider
	{
		PropertyProviderHelper getPropertyProviderHelper();
	}
}
