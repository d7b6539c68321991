namespace com.draravan.jopt.member.unit.condition
{
	// A qualification of an element; named in the element interfaces' signatures only.
	public interface IQualification
	{
	}
}
