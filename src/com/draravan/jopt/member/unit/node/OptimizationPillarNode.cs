/*
 * Turns a config pillar node into an optimization node whose pillar settings are read once in the
 * constructor and kept in fields, several of which setters can change later. An event pillar
 * supplies only the attached resource id and the company, working-hours, anchor and
 * route-termination flags. A geo pillar also supplies the route-start, start-anchor-transform and
 * forced-stay flags and, when its config has one, a connection related late margin.
 * getConnectionRelatedLateMargin turns that margin into milliseconds for a given connection time,
 * and it stays empty until setConnectionRelatedLateMargin has run.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.node
{
	// A pillar node, made from a config Node whose GeoNode has a GeoPillarNode or whose EventNode
	// has an EventPillarNode: its opening hours are kept, and its pillar flags and connection
	// related late margin come from the pillar.
	public class OptimizationPillarNode : OptimizationNode, IPillarTimeWindowGeoNode
	{
		/// <summary>
		/// Null means no resource is attached; it is set from the pillar's optional id or by
		/// attachResource.
		/// </summary>
		private string attachedResourceId;

		private bool onlyScheduledInCompany;

		private bool schedulableBeforeWorkingHours;

		private bool schedulableAfterWorkingHours;

		private bool timeAdjustableAnchor;

		private bool overwritingRouteStart;

		private bool overwritingRouteTermination;

		private bool autoTransformable2StartAnchor;

		private bool forcedStayNode;

		/// <summary>
		/// Set to true only by setConnectionRelatedLateMargin and never cleared; while it is false,
		/// getConnectionRelatedLateMargin ignores the factor and the max margin.
		/// </summary>
		private bool hasConnectionRelatedLateMargin;

		private double connectionRelatedMarginFactor;

		/// <summary>
		/// Stays Duration.ZERO until a margin is set, so its getter returns zero rather than null
		/// before then.
		/// </summary>
		private Duration connectionRelatedMaxLateMargin = Duration.ZERO;

		private bool applyPartialConnectionRelatedLateMargin;

		private bool doElementShiftConnectionRelatedLateMargin;

		public OptimizationPillarNode(Node node) : base(node)
		{
			// The pillar must be present, because the optional's get is called without a check. An
			// event node is tested first, and any other type is cast to GeoNode.
			if (node.type() is EventNode)
			{
				EventPillarNode eventPillar = (EventPillarNode)((EventNode)node.type()).pillarNode().get();
				attachedResourceId = (string)eventPillar.attachedResourceId().orElse(null);
				onlyScheduledInCompany = eventPillar.onlyScheduledInCompany();
				schedulableBeforeWorkingHours = eventPillar.isSchedulableBeforeWorkingHours();
				schedulableAfterWorkingHours = eventPillar.isSchedulableAfterWorkingHours();
				timeAdjustableAnchor = eventPillar.isTimeAdjustableAnchor();
				overwritingRouteTermination = eventPillar.isOverwritingRouteTermination();
				// Returning here leaves route start, start-anchor transform and forced stay false
				// for an event pillar, and sets no late margin.
				return;
			}
			GeoPillarNode pillar = (GeoPillarNode)((GeoNode)node.type()).pillarNode().get();
			attachedResourceId = (string)pillar.attachedResourceId().orElse(null);
			onlyScheduledInCompany = pillar.onlyScheduledInCompany();
			schedulableBeforeWorkingHours = pillar.isSchedulableBeforeWorkingHours();
			schedulableAfterWorkingHours = pillar.isSchedulableAfterWorkingHours();
			timeAdjustableAnchor = pillar.isTimeAdjustableAnchor();
			overwritingRouteStart = pillar.isOverwritingRouteStart();
			overwritingRouteTermination = pillar.isOverwritingRouteTermination();
			autoTransformable2StartAnchor = pillar.isAutoTransformable2StartAnchor();
			forcedStayNode = pillar.isForcedStayNode();
			// Without a margin in the config, hasConnectionRelatedLateMargin stays false and the
			// margin lookup stays empty.
			if (pillar.connectionRelatedLateMargin().isPresent())
			{
				ConnectionRelatedLateMargin margin = (ConnectionRelatedLateMargin)pillar.connectionRelatedLateMargin().get();
				setConnectionRelatedLateMargin(margin.marginFactor(), margin.maxMargin(), margin.applyPartialConnectionRelatedLateMargin(), margin.shiftElementConnectionRealtedLateMargin());
			}
		}

		public override bool isPillarNode()
		{
			return true;
		}

		// The connection time times the factor, at most the max late margin; empty when no margin
		// is set.
		[Signature("(J)Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getConnectionRelatedLateMargin(long connectionMillis)
		{
			if (!hasConnectionRelatedLateMargin)
			{
				return Optional.empty();
			}
			// The product is cast to long, which drops any fraction, and is then capped. For
			// example, 600000 ms at factor 0.5 gives 300000; with a max of 240000 ms the result is
			// 240000.
			long margin = (long)(connectionMillis * connectionRelatedMarginFactor);
			long maxMargin = connectionRelatedMaxLateMargin.toMillis();
			return Optional.of(Long.valueOf(margin < maxMargin ? margin : maxMargin));
		}

		/// <summary>
		/// Always returns true; a later call replaces all four settings.
		/// </summary>
		public bool setConnectionRelatedLateMargin(double marginFactor, Duration maxLateMargin, bool applyPartial, bool doElementShift)
		{
			hasConnectionRelatedLateMargin = true;
			connectionRelatedMarginFactor = marginFactor;
			connectionRelatedMaxLateMargin = maxLateMargin;
			applyPartialConnectionRelatedLateMargin = applyPartial;
			doElementShiftConnectionRelatedLateMargin = doElementShift;
			return true;
		}

		public double getConnectionRelatedMarginFactor()
		{
			return connectionRelatedMarginFactor;
		}

		public Duration getConnectionRelatedMaxLateMargin()
		{
			return connectionRelatedMaxLateMargin;
		}

		public bool isApplyPartialConnectionRelatedLateMargin()
		{
			return applyPartialConnectionRelatedLateMargin;
		}

		public bool isDoElementShiftConnectionRelatedLateMargin()
		{
			return doElementShiftConnectionRelatedLateMargin;
		}

		public bool isOverwritingRouteStart()
		{
			return overwritingRouteStart;
		}

		public void setIsOverwritingRouteStart(bool isOverwriting, bool additionalFlag)
		{
			overwritingRouteStart = isOverwriting;
		}

		public bool isOverwritingRouteTermination()
		{
			return overwritingRouteTermination;
		}

		public void setIsOverwritingRouteTermination(bool isOverwriting, bool additionalFlag)
		{
			overwritingRouteTermination = isOverwriting;
		}

		public bool isOverwritingRouteStartOrTermination()
		{
			// True when either flag is set, whether it came from the pillar or from a setter.
			return overwritingRouteStart || overwritingRouteTermination;
		}

		// This library keeps no route history, so a pillar is never known as a route's start or
		// termination.
		public bool getLastKnownAsRouteStart()
		{
			return false;
		}

		public bool getLastKnownAsRouteTermination()
		{
			return false;
		}

		public bool isAutoTransformable2StartAnchor()
		{
			return autoTransformable2StartAnchor;
		}

		public void setAutoTransformable2StartAnchor(bool isAutoTransformable)
		{
			autoTransformable2StartAnchor = isAutoTransformable;
		}

		public bool isForcedStayNode()
		{
			return forcedStayNode;
		}

		public void setIsForcedStayNode(bool isForcedStayNode)
		{
			forcedStayNode = isForcedStayNode;
		}

		public bool isOnlyScheduledInCompany()
		{
			return onlyScheduledInCompany;
		}

		public void setIsOnlyScheduledInCompany(bool onlyScheduledInCompany)
		{
			this.onlyScheduledInCompany = onlyScheduledInCompany;
		}

		public bool isSchedulableBeforeWorkingHours()
		{
			return schedulableBeforeWorkingHours;
		}

		public bool isSchedulableAfterWorkingHours()
		{
			return schedulableAfterWorkingHours;
		}

		/// <summary>
		/// Sets both flags together, so a caller changing one must pass the current value of the
		/// other.
		/// </summary>
		public void setIsSchedulableOutsideWorkingHours(bool schedulableBeforeWorkingHours, bool schedulableAfterWorkingHours)
		{
			this.schedulableBeforeWorkingHours = schedulableBeforeWorkingHours;
			this.schedulableAfterWorkingHours = schedulableAfterWorkingHours;
		}

		public bool isTimeAdjustableAnchor()
		{
			return timeAdjustableAnchor;
		}

		// Null when the pillar is not attached to a resource.
		public string getAttachedResourceId()
		{
			return attachedResourceId;
		}

		public bool isResourceAttached()
		{
			// Follows the id field: true once the pillar came with an id or attachResource has
			// run.
			return attachedResourceId != null;
		}

		public void attachResource(IResource resource)
		{
			// Replaces any id already attached; nothing here sets the id back to null.
			attachedResourceId = resource.getId();
		}
	}
}
