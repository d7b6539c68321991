namespace com.draravan.jopt.member.unit.pnd.capacity.simple
{
	// Stand-in: the capacity type ILoadCapacity names as its JSON subtype. The engine's depot and
	// load model is not rebuilt; capacities reach the cost assessment as plain arrays.
	public sealed class SimpleLoadCapacity : java.lang.Object
	{
	}
}
