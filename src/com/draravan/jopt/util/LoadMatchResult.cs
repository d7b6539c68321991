namespace com.draravan.jopt.util
{
	// Stand-in: the result of matching a node depot against a resource depot in the engine's depot
	// model, which is not rebuilt; EvaluatedNodeDataHolder only stores it.
	public sealed class LoadMatchResult : java.lang.Object
	{
	}
}
