using java.lang;

namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	// The schedule of one element in a route.
	public interface ILogicRouteElementDetailItem
	{
		public sealed class ScheduleStatus : Enum
		{
			public static readonly ScheduleStatus INTIME = new ScheduleStatus("INTIME", 0);

			private ScheduleStatus(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
