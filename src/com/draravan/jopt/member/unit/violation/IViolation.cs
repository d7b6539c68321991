namespace com.draravan.jopt.member.unit.violation
{
	// A violation found on an element; named in INode's signatures only.
	public interface IViolation
	{
	}
}
