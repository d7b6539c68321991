namespace com.draravan.jopt.assessment.costadjustment
{
	// Stand-in: the cost adjustment of the engine's assessment, which is not rebuilt; named in
	// INode2NodeRelation's signatures only.
	public sealed class CostAdjustment : java.lang.Object
	{
	}
}
