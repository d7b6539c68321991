namespace com.draravan.jopt.member.bucket.entity
{
	// A visitor with its routes; named in INode2NodeRelation's signatures only.
	public interface IEntity
	{
	}
}
