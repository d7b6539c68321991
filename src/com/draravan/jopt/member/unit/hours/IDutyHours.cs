namespace com.draravan.jopt.member.unit.hours
{
	// A time window in which an element is available: a node's opening hours or a resource's
	// working hours.
	public interface IDutyHours : java.io.Serializable.__Interface
	{
		TimeWindow getTimeWindow();

		IDutyHours copy();
	}
}
