namespace com.draravan.jopt.member.unit.pnd.depot.node.simple
{
	// Stand-in: the node depot type INodeDepot names as its JSON subtype. The engine's depot and
	// load model is not rebuilt; loads reach the cost assessment as plain arrays.
	public sealed class SimpleNodeDepot : java.lang.Object
	{
	}
}
