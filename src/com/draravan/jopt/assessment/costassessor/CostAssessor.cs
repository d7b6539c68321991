using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;

namespace com.draravan.jopt.assessment.costassessor
{
	// Times one stop of a route against its duty hours.
	public interface CostAssessor
	{
		EvaluatedNodeDataHolder EvaluateNodeArrival(IPropertyProvider propertyProvider, ILogicEntityRoute route, double distance, long transitionTime, INode node, EvaluatedNodeDataHolder holder, long previousDepartureTime, bool fromRouteStart);
	}
}
