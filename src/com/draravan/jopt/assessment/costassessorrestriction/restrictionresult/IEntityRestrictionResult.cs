namespace com.draravan.jopt.assessment.costassessorrestriction.restrictionresult
{
	// The result of checking a restriction on an entity; named in INode2NodeRelation's signatures
	// only.
	public interface IEntityRestrictionResult
	{
	}
}
