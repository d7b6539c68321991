namespace com.draravan.jopt.member.unit.condition.workinghour
{
	// A constraint on one working hours; named in IWorkingHours' signatures only.
	public interface IWorkingHoursLevelConstraint
	{
	}
}
