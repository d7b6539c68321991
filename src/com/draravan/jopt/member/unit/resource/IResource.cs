namespace com.draravan.jopt.member.unit.resource
{
	// A resource that visits nodes, with its load and capacity per load dimension. Each array is
	// null when the resource has none.
	public interface IResource : IBasicResource
	{
		double[] getCapacity();

		double[] getInitialLoad();

		double[] getCapacityDegradationPerStop();

		double[] getMinimalDegratedCapacity();
	}
}
