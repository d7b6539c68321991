/*
 * Immutable begin and end in epoch milliseconds with value equality: two windows are equal only
 * when both bounds match, and hashCode mixes both bounds with the factor 31 so equal windows hash
 * alike. DutyHours holds one, and its copies share the same instance.
 */
using java.lang;

namespace com.draravan.jopt.member.unit.hours
{
	// The begin and end of duty hours in epoch milliseconds.
	public sealed class TimeWindow : Object
	{
		private readonly long hoursBeginInMillis;

		private readonly long hoursEndInMillis;

		public TimeWindow(long hoursBeginInMillis, long hoursEndInMillis)
		{
			this.hoursBeginInMillis = hoursBeginInMillis;
			this.hoursEndInMillis = hoursEndInMillis;
		}

		public long getHoursBeginInMillis()
		{
			return hoursBeginInMillis;
		}

		public long getHoursEndInMillis()
		{
			return hoursEndInMillis;
		}

		public override bool equals(object obj)
		{
			return obj is TimeWindow other && other.hoursBeginInMillis == hoursBeginInMillis && other.hoursEndInMillis == hoursEndInMillis;
		}

		public override int hashCode()
		{
			return Long.hashCode(hoursBeginInMillis) * 31 + Long.hashCode(hoursEndInMillis);
		}

		public override string toString()
		{
			return new StringBuilder("TimeWindow[").append(hoursBeginInMillis).append(", ").append(hoursEndInMillis).append("]").toString();
		}
	}
}
