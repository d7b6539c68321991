namespace com.draravan.jopt.member.unit.pnd.load.simple
{
	// Stand-in: the load type ILoad names as its JSON subtype. The engine's depot and load model
	// is not rebuilt; loads reach the cost assessment as plain arrays.
	public sealed class SimpleLoad : java.lang.Object
	{
	}
}
