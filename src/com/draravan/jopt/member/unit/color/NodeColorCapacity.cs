namespace com.draravan.jopt.member.unit.color
{
	// Stand-in: how often a colour may be used within working hours; named in IWorkingHours'
	// signatures only.
	public sealed class NodeColorCapacity : java.lang.Object
	{
	}
}
