using java.lang;

namespace com.draravan.jopt.member.bucket.shared
{
	// The clock, load and capacity of a route's visitor while its stops are evaluated. The arrays
	// are kept as given and changed in place by the evaluation.
	public class JoinedDetailController : Object, IJoinedDetailController
	{
		private long curAbsoluteClockTime;

		private double[] curVisitorLoad;

		private double[] curVisitorCapacity;

		public JoinedDetailController(long curAbsoluteClockTime, double[] curVisitorLoad, double[] curVisitorCapacity)
		{
			this.curAbsoluteClockTime = curAbsoluteClockTime;
			this.curVisitorLoad = curVisitorLoad;
			this.curVisitorCapacity = curVisitorCapacity;
		}

		public long getCurAbsoluteClockTime()
		{
			return curAbsoluteClockTime;
		}

		public void setCurAbsoluteClockTime(long clockTime)
		{
			curAbsoluteClockTime = clockTime;
		}

		public double[] getCurVisitorLoad()
		{
			return curVisitorLoad;
		}

		public void setCurVisitorLoad(double[] load)
		{
			curVisitorLoad = load;
		}

		public double[] getCurVisitorCapacity()
		{
			return curVisitorCapacity;
		}

		public void setCurVisitorCapacity(double[] capacity)
		{
			curVisitorCapacity = capacity;
		}
	}
}
