namespace com.draravan.jopt.member.unit.condition.workinghour.a
{
	// A constraint over several working hours; named in IWorkingHours' signatures only.
	public interface IWorkingHoursMultiConstraint
	{
	}
}
