namespace com.draravan.jopt.member.unit.filter.auto.collecting
{
	// Collects the violations and constraints of the auto filter; named in INode's signatures only.
	public interface IAutoFilterViolationAndConstrainCollector
	{
	}
}
