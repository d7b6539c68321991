namespace com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider
{
	// A connection provider kept apart for tests; named in INodeEdgeConnector's signatures only.
	public interface ISeparatedTestConnectionProvider
	{
	}
}
