namespace com.draravan.jopt.member.unit.pnd.capacity.degrading
{
	// Stand-in: the degrading capacity type ILoadCapacity names as its JSON subtype. The engine's
	// depot and load model is not rebuilt; capacities reach the cost assessment as plain arrays.
	public sealed class DegradingLoadCapacity : java.lang.Object
	{
	}
}
