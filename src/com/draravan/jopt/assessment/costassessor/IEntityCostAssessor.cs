using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.nodeedge;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.assessment.costassessor
{
	// Evaluates the stops of a route one after the other.
	public interface IEntityCostAssessor
	{
		// One evaluated record per stop, in visiting order.
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/List<Lcom/draravan/jopt/assessment/costassessor/EvaluatedNodeDataHolder;>;")]
		List evaluateRoute(IPropertyProvider properties, ILogicEntityRoute route, INodeEdgeConnector connector);
	}
}
