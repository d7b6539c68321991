using java.lang;

namespace com.draravan.jopt.member.unit.condition.connectedconstraint
{
	// A condition made of two constraints joined by a connection type.
	public class ConnectedConstraint : Object
	{
		public sealed class ConnectionType : Enum
		{
			private ConnectionType(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
