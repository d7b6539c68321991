using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.member.bucket.route
{
	// One route of a resource: its stops, the working hours it runs in and the limits the stops are
	// timed against. Times are epoch milliseconds, durations milliseconds.
	public interface ILogicEntityRoute
	{
		// The route's stops in visiting order.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		List getAllElements();

		IResource getCurrentVisitingResource();

		int getCurrentVisitingResourceWorkingHoursIndex();

		IJoinedDetailController getJoinedDetailController();

		long getRouteStartTime();

		long getRouteStopTime();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		Optional getRouteStartShiftMillisHook();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		Optional getFlexTimeMillis();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		Optional getMaxPillarAfterHoursTime();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		Optional getMaxRouteStartReductionTimeMillis();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		Optional getMaxRouteStartReductionTimeMillisPillar();

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		Optional isReductionTimeOnlyUsedForDriving();

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		Optional isReductionTimeOnlyUsedForDrivingPillar();

		bool hasRoutePillars();

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		List getRoutePillars();

		// The stops that are neither pillars nor optimizable.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		List getRouteNoneOptimizableElements();

		// The stops that are optimizable and not pillars.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		List getRouteOptimizableElements();

		// The latest arrival at the pillar that keeps it on time.
		long getPillarLatestEffectiveArrivalOffsetCorrected(IPillarNode pillar);
	}
}
