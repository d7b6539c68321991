using java.lang;
using java.time;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	// The date rule that holds at every time.
	public sealed class AnyDef : Object, DateDef
	{
		public bool isOn(LocalDateTime time)
		{
			return true;
		}

		public override bool equals(object obj)
		{
			return obj is AnyDef;
		}

		public override int hashCode()
		{
			return 1;
		}
	}
}
