namespace com.draravan.jopt.member.unit.color
{
	// The colour of a node; named in INode's signatures only.
	public interface INodeColor
	{
	}
}
