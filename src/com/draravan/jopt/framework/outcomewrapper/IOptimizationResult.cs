using IKVM.Attributes;

namespace com.draravan.jopt.framework.outcomewrapper
{
	// The outcome of a run: its routes, each with the evaluation of its stops; the text form lists
	// them.
	public interface IOptimizationResult
	{
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRoute;>;")]
		java.util.List getRoutes();

		// The EvaluatedNodeDataHolder of each stop of the route at the index, in order.
		[Signature("(I)Ljava/util/List<Lcom/draravan/jopt/assessment/costassessor/EvaluatedNodeDataHolder;>;")]
		java.util.List getRouteEvaluation(int index);
	}
}
