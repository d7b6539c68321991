namespace com.draravan.jopt.member.unit.condition
{
	// A constraint on an element; named in the element interfaces' signatures only.
	public interface IConstraint
	{
	}
}
