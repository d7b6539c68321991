namespace com.draravan.jopt.member.bucket.shared
{
	// The running state of a route while its stops are evaluated: the clock and the visitor's
	// current load and capacity per load dimension.
	public interface IJoinedDetailController
	{
		long getCurAbsoluteClockTime();

		void setCurAbsoluteClockTime(long clockTime);

		double[] getCurVisitorLoad();

		void setCurVisitorLoad(double[] load);

		double[] getCurVisitorCapacity();

		void setCurVisitorCapacity(double[] capacity);
	}
}
