namespace com.draravan.jopt.member.unit.pnd.load.unload
{
	// Stand-in: the unload-all load type ILoad names as its JSON subtype. The engine's depot and
	// load model is not rebuilt; loads reach the cost assessment as plain arrays.
	public sealed class UnloadAllLoad : java.lang.Object
	{
	}
}
