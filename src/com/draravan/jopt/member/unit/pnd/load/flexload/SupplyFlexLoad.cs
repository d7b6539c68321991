namespace com.draravan.jopt.member.unit.pnd.load.flexload
{
	// Stand-in: a flexible load type ILoad names as its JSON subtype. The engine's depot and load
	// model is not rebuilt; loads reach the cost assessment as plain arrays.
	public sealed class SupplyFlexLoad : java.lang.Object
	{
	}
}
