namespace com.draravan.jopt.member.unit.pnd.depot.resource.simple
{
	// Stand-in: the resource depot type IResourceDepot names as its JSON subtype. The engine's
	// depot and load model is not rebuilt; loads reach the cost assessment as plain arrays.
	public sealed class SimpleResourceDepot : java.lang.Object
	{
	}
}
