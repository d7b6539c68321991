namespace com.draravan.jopt.member.unit.pnd.loadexchange
{
	// Stand-in: what a capacity's visit of a node depot returns in the engine's depot model, which
	// is not rebuilt.
	public sealed class VisitLoadCapacityExchangeHelper : java.lang.Object
	{
	}
}
