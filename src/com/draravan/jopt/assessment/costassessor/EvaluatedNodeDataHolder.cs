/*
 * Holds the outcome of evaluating one node visit on a route as plain mutable state. That state
 * covers timing (arrival, departure, idle, transition and deviations), punctuality flags, capacity
 * arrays and flags, the chosen opening-hour and working-hours indices, and optional depot data.
 * Callers fill it through setters while assessing a node and read it back through getters. A few
 * setters are internal, so only code in the same assembly can set departure time, early deviation,
 * idle time and the opening-hour index. No method derives one value from another, so keeping
 * fields consistent, such as departure relative to arrival, is up to whoever sets them.
 */
namespace com.draravan.jopt.assessment.costassessor
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using com.draravan.jopt.config.types;
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit.pnd.depot.node;
	using com.draravan.jopt.util;

	public class EvaluatedNodeDataHolder : java.lang.Object
	{
		public virtual long getArrivalTime()
		{
			return this.arrivalTime;
		}

		public virtual long getDepartureTime()
		{
			return this.departureTime;
		}

		/// <summary>
		/// Returns the flex time usage in milliseconds; it stays 0 unless setFlexTimeUsage was
		/// called, because the constructor sets that default.
		/// </summary>
		public virtual long getFlexTimeUsage()
		{
			return this.flexTimeUseMillis;
		}

		public virtual long getIdleTime()
		{
			return this.idleTime;
		}

		public virtual INode getNode()
		{
			return this.node;
		}

		public virtual long getProductiveVisitDuration()
		{
			return this.visitDuration;
		}

		public virtual long getTransitionTime()
		{
			return this.transitionTime;
		}

		public virtual long getWhiteSpaceIdleTime()
		{
			return this.whiteSpaceIdleTime;
		}

		public virtual bool isFirstNode()
		{
			return this.firstNode;
		}

		public virtual void setEffectivePosition(Position position)
		{
			this.effectivePos = position;
		}

		public virtual void setIsDelocatedIdleTime(bool value)
		{
			this.delocatedIdleTime = value;
		}

		public virtual void setIsFirstNode(bool value)
		{
			this.firstNode = value;
		}

		public virtual void setIsLastNode(bool value)
		{
			this.lastNode = value;
		}

		/// <summary>
		/// A null depot is accepted here and later reads back as an empty Optional from
		/// getNodeDepotBeforeVisit rather than as null.
		/// </summary>
		public virtual void setNodeDepotBeforeVisit(INodeDepot nodeDepot)
		{
			this.nodeDepotBeforeVisit = nodeDepot;
		}

		/// <summary>
		/// A null helper is accepted here and later reads back as an empty Optional from
		/// getVisitDepotExchangeHelper.
		/// </summary>
		public virtual void SetVisitDepotExchangeHelper(LoadMatchResult helper)
		{
			this.visitDepotExchangeHelper = helper;
		}

		public virtual void setVisitorId(string id)
		{
			this.visitorId = id;
		}

		public virtual long getEarlyDeviation()
		{
			return this.earlyDeviation;
		}

		public virtual long getLateDeviation()
		{
			return this.lateDeviation;
		}

		public virtual bool isEarly()
		{
			return this.early;
		}

		public virtual bool isLate()
		{
			return this.late;
		}

		public virtual void setArrivalTime(long value)
		{
			this.arrivalTime = value;
		}

		public virtual void setCapacityVisitationUseful(bool value)
		{
			this.isCapacityVisitationUseful = value;
		}

		internal virtual void setChoosenOpeningHourIndex(int index)
		{
			this.openingHourIndex = index;
		}

		public virtual void setChoosenWorkingHoursIndex(int index)
		{
			this.currentVisitingResourceWorkingHoursIndex = index;
		}

		/// <summary>
		/// Stores the caller's array reference without copying, so later changes the caller makes
		/// to that array show through getCurDeltaUnderOverLoad; the capacity and load-change
		/// setters below behave the same way.
		/// </summary>
		public virtual void setCurDeltaUnderOverLoad(double[] values)
		{
			this.deltaUnderOverLoad = values;
		}

		public virtual void setCurVisitorCapacity(double[] values)
		{
			this.curCapacity = values;
		}

		public virtual void setCurVisitorLoadChange(double[] values)
		{
			this.loadChange = values;
		}

		internal virtual void setDepartureTime(long value)
		{
			this.departureTime = value;
		}

		internal virtual void setEarlyDeviation(long value)
		{
			this.earlyDeviation = value;
		}

		public virtual void setFlexTimeUsage(long value)
		{
			this.flexTimeUseMillis = value;
		}

		public virtual void setHasCapacityMeaning(bool value)
		{
			this.hasCapacityMeaning = value;
		}

		public virtual void setHasCapacityOverloadOrUnderload(bool value)
		{
			this.isCapacityOverloadOrUnderload = value;
		}

		internal virtual void setIdleTime(long value)
		{
			this.idleTime = value;
		}

		public virtual void setIsEarly(bool value)
		{
			this.early = value;
		}

		public virtual void setIsIdling(bool value)
		{
			this.idling = value;
		}

		public virtual void setIsInTime(bool value)
		{
			this.inTime = value;
		}

		public virtual void setIsLate(bool value)
		{
			this.late = value;
		}

		public virtual void setIsUnloadAll(bool value)
		{
			this.isUnloadAll = value;
		}

		public virtual void setLateDeviation(long value)
		{
			this.lateDeviation = value;
		}

		public virtual void setNode(INode value)
		{
			this.node = value;
		}

		public virtual void setProductiveVisitDuration(long value)
		{
			this.visitDuration = value;
		}

		public virtual void setTransitionDistance(double value)
		{
			this.transitionDistance = value;
		}

		public virtual void setTransitionTime(long value)
		{
			this.transitionTime = value;
		}

		public virtual void setWhiteSpaceIdleTime(long value)
		{
			this.whiteSpaceIdleTime = value;
		}

		/// <summary>
		/// Returns 0 if setChoosenOpeningHourIndex was never called, since the constructor leaves
		/// this int at its default.
		/// </summary>
		public virtual int getChoosenOpeningHoursIndex()
		{
			return this.openingHourIndex;
		}

		public virtual bool isIdling()
		{
			return this.idling;
		}

		public virtual bool isInTime()
		{
			return this.inTime;
		}

		public virtual double getTransitionDistance()
		{
			return this.transitionDistance;
		}

		/// <summary>
		/// True by default, unlike the other capacity flags, because the constructor sets it that
		/// way.
		/// </summary>
		public virtual bool getCapacityVisitationUseful()
		{
			return this.isCapacityVisitationUseful;
		}

		public virtual bool getHasCapacityOverloadOrUnderload()
		{
			return this.isCapacityOverloadOrUnderload;
		}

		public virtual bool getHasCapacityMeaning()
		{
			return this.hasCapacityMeaning;
		}

		public virtual bool getIsUnloadAll()
		{
			return this.isUnloadAll;
		}

		public virtual bool isLastNode()
		{
			return this.lastNode;
		}

		public virtual string getVisitorId()
		{
			return this.visitorId;
		}

		public virtual int getChoosenWorkingHoursIndex()
		{
			return this.currentVisitingResourceWorkingHoursIndex;
		}

		public virtual bool isDelocatedIdleTime()
		{
			return this.delocatedIdleTime;
		}

		/// <summary>
		/// Returns null until a setter stores an array, and returns the stored array itself, not a
		/// copy.
		/// </summary>
		public virtual double[] getCurDeltaUnderOverLoad()
		{
			return this.deltaUnderOverLoad;
		}

		public virtual double[] getCurVisitorCapacity()
		{
			return this.curCapacity;
		}

		public virtual double[] getCurVisitorLoadChange()
		{
			return this.loadChange;
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/util/a;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.Optional getVisitDepotExchangeHelper()
		{
			// ofNullable turns the constructor's null default, or a null passed to the setter,
			// into an empty Optional instead of null.
			return global::java.util.Optional.ofNullable((object)this.visitDepotExchangeHelper);
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.Optional getNodeDepotBeforeVisit()
		{
			// Same wrapping as the helper getter: a depot that was never set comes back as an
			// empty Optional.
			return global::java.util.Optional.ofNullable((object)this.nodeDepotBeforeVisit);
		}

		/// <summary>
		/// Null until setEffectivePosition is called; unlike the two depot getters, this value is
		/// returned without Optional wrapping.
		/// </summary>
		public virtual Position getEffectivePosition()
		{
			return this.effectivePos;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EvaluatedNodeDataHolder() : base()
		{
			// Only these fields get explicit defaults; times, indices, node, arrays and position
			// keep the language defaults of 0, false or null.
			this.hasCapacityMeaning = false;
			this.isCapacityVisitationUseful = true;
			this.isCapacityOverloadOrUnderload = false;
			this.isUnloadAll = false;
			this.flexTimeUseMillis = 0L;
			this.firstNode = false;
			this.lastNode = false;
			// Starts from a value returned by ag.d; NodeDataHolderBuilder overwrites it with the
			// current visiting resource's id.
			this.visitorId = ag.d("4275ce457edde0c2385c1047159e8b409fb56cf45e2030");
			this.visitDepotExchangeHelper = null;
			this.nodeDepotBeforeVisit = null;
		}

		/// <summary>
		/// Written only through the internal setChoosenOpeningHourIndex and read through
		/// getChoosenOpeningHoursIndex.
		/// </summary>
		private int openingHourIndex;

		private long departureTime;

		private long lateDeviation;

		private long earlyDeviation;

		private long idleTime;

		private long whiteSpaceIdleTime;

		private bool delocatedIdleTime;

		private bool late;

		private bool early;

		private bool inTime;

		private bool idling;

		private INode node;

		private long arrivalTime;

		private long visitDuration;

		private double transitionDistance;

		private long transitionTime;

		private bool hasCapacityMeaning;

		private bool isCapacityVisitationUseful;

		private bool isCapacityOverloadOrUnderload;

		private bool isUnloadAll;

		/// <summary>
		/// Read through getFlexTimeUsage and written through setFlexTimeUsage; the constructor
		/// starts it at 0.
		/// </summary>
		private long flexTimeUseMillis;

		private bool firstNode;

		private bool lastNode;

		private string visitorId;

		/// <summary>
		/// Exposed through the chosen working-hours getter and setter; it stays 0 until set.
		/// </summary>
		private int currentVisitingResourceWorkingHoursIndex;

		/// <summary>
		/// These three arrays are held by reference exactly as passed in and are null until their
		/// setters run.
		/// </summary>
		private double[] deltaUnderOverLoad;

		private double[] loadChange;

		private double[] curCapacity;

		private LoadMatchResult visitDepotExchangeHelper;

		private INodeDepot nodeDepotBeforeVisit;

		private Position effectivePos;
	}
}
