using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.nodeedge.time;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.nodeedge
{
	// The distance and time of a connection by date, from a config ConnectionByTime: those at the
	// index of the first time definition that holds, else none.
	public class ConnectionByTimeStrategy : Object, ITimeStoredConnection
	{
		private readonly double[] distanceMeters;

		private readonly long[] timeMillis;

		private readonly List timeDefinitions;

		public ConnectionByTimeStrategy(ConnectionByTime connectionByTime)
		{
			distanceMeters = connectionByTime.distanceMeters();
			timeMillis = connectionByTime.timeMillis();
			timeDefinitions = connectionByTime.timeDefinitions();
		}

		public OptionalDouble GetDistanceAt(LocalDateTime time)
		{
			int index = indexAt(time);
			return index < 0 ? OptionalDouble.empty() : OptionalDouble.of(distanceMeters[index]);
		}

		public OptionalLong GetTimeMillisAt(LocalDateTime time)
		{
			int index = indexAt(time);
			return index < 0 ? OptionalLong.empty() : OptionalLong.of(timeMillis[index]);
		}

		// The first time definition that holds and has a distance and time, or -1.
		private int indexAt(LocalDateTime time)
		{
			for (int i = 0; i < timeDefinitions.size() && i < distanceMeters.Length; i++)
			{
				if (((DateDef)timeDefinitions.get(i)).isOn(time))
				{
					return i;
				}
			}
			return -1;
		}
	}
}
