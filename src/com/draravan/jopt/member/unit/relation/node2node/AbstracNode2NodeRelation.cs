using java.lang;

namespace com.draravan.jopt.member.unit.relation.node2node
{
	// Base of the node-to-node relations; holds the modes a relation can work in.
	public abstract class AbstracNode2NodeRelation : Object
	{
		public sealed class RelationMode : Enum
		{
			public static readonly RelationMode jmc = new RelationMode("jmc", 0);

			private RelationMode(string name, int ordinal) : base(name, ordinal)
			{
			}
		}
	}
}
