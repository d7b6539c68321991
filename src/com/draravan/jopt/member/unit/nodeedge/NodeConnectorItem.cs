using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.measure;

namespace com.draravan.jopt.member.unit.nodeedge
{
	// A connection from one element to another: a distance in metres and a travel time in
	// milliseconds, either given or, when auto calculated, the distance at the resource's
	// average speed. A time store set on it overrules both where it holds a value for the time,
	// taken in the from element's zone, or UTC where it has none.
	public class NodeConnectorItem : Object, INodeConnectorItem
	{
		private IOptimizationElement fromElement;

		private IOptimizationElement toElement;

		private double distanceMeter;

		private long timeMillis;

		private bool autoCalculateTime;

		private bool createdOnTheFly;

		private ITimeStoredConnection connectionByTimeStore;

		// A connection with a given travel time.
		public NodeConnectorItem(IOptimizationElement fromElement, IOptimizationElement toElement, double distanceMeter, long timeMillis)
		{
			this.fromElement = fromElement;
			this.toElement = toElement;
			this.distanceMeter = distanceMeter;
			this.timeMillis = timeMillis;
		}

		// A connection whose travel time is the distance at the visiting resource's average speed.
		public NodeConnectorItem(IOptimizationElement fromElement, IOptimizationElement toElement, double distanceMeter)
		{
			this.fromElement = fromElement;
			this.toElement = toElement;
			this.distanceMeter = distanceMeter;
			autoCalculateTime = true;
		}

		public double getDistanceMeter()
		{
			return distanceMeter;
		}

		public double getDistanceMeter(Instant time)
		{
			return connectionByTimeStore == null || time == null ? distanceMeter : connectionByTimeStore.GetDistanceAt(localTime(time)).orElse(distanceMeter);
		}

		// The time in the zone of the from element's first duty hours, or UTC where it has none.
		private LocalDateTime localTime(Instant time)
		{
			List dutyHours = fromElement.getDutyHours();
			return LocalDateTime.ofInstant(time, dutyHours.isEmpty() || !(dutyHours.get(0) is DutyHours) ? ZoneId.of("UTC") : ((DutyHours)dutyHours.get(0)).getZoneId());
		}

		public void setDistanceMeter(double distanceMeter)
		{
			this.distanceMeter = distanceMeter;
		}

		// Metres, or kilometres when the quantity's unit is km.
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public void setDistance(Quantity distance)
		{
			distanceMeter = OptimizationResource.toMeter(distance);
		}

		// Divided by the resource's connection time efficiency factor.
		public long getTimeMillis(IResource resource, Instant time)
		{
			OptionalLong stored = connectionByTimeStore == null || time == null ? OptionalLong.empty() : connectionByTimeStore.GetTimeMillisAt(localTime(time));
			long millis = stored.isPresent() ? stored.getAsLong() : autoCalculateTime ? (long)(distanceMeter / resource.getAvgSpeed() * 1000.0) : timeMillis;
			return resource is OptimizationResource ? (long)(millis / ((OptimizationResource)resource).getConnectionTimeEfficiencyFactor()) : millis;
		}

		public long getTimeMillis(IResource resource)
		{
			return getTimeMillis(resource, null);
		}

		public long getBaseTimeMillis()
		{
			return timeMillis;
		}

		public long getBaseTimeMillis(Instant time)
		{
			return timeMillis;
		}

		public void setTimeMillis(long timeMillis)
		{
			this.timeMillis = timeMillis;
			autoCalculateTime = false;
		}

		public void setDrivingTime(Duration drivingTime)
		{
			setTimeMillis(drivingTime.toMillis());
		}

		public void doAutoCalculateTime(bool autoCalculate)
		{
			autoCalculateTime = autoCalculate;
		}

		public bool isDoAutoCalculateTime()
		{
			return autoCalculateTime;
		}

		public IOptimizationElement getFromOptimizationElement()
		{
			return fromElement;
		}

		public void setFromOptimizationElement(IOptimizationElement fromElement)
		{
			this.fromElement = fromElement;
		}

		public IOptimizationElement getToOptimizationElement()
		{
			return toElement;
		}

		public void setToOptimizationElement(IOptimizationElement toElement)
		{
			this.toElement = toElement;
		}

		public ITimeStoredConnection getConnectionByTimeStore()
		{
			return connectionByTimeStore;
		}

		public void setConnectionByTimeStore(ITimeStoredConnection timeStore)
		{
			connectionByTimeStore = timeStore;
		}

		public bool isCreatedOnTheFly()
		{
			return createdOnTheFly;
		}

		public void setIsCreatedOnTheFly(bool isCreatedOnTheFly)
		{
			createdOnTheFly = isCreatedOnTheFly;
		}

		// The same connection between other elements.
		public NodeConnectorItem copy(IOptimizationElement fromElement, IOptimizationElement toElement)
		{
			NodeConnectorItem copy = (NodeConnectorItem)MemberwiseClone();
			copy.fromElement = fromElement;
			copy.toElement = toElement;
			return copy;
		}

		// No shifted copies are built.
		[Signature("(Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		public Optional getShiftedCopy(INodeConnectorItem reference)
		{
			return Optional.empty();
		}

		public override string toString()
		{
			StringBuilder text = new StringBuilder("NodeConnectorItem[").append(fromElement == null ? null : fromElement.getId()).append(" -> ").append(toElement == null ? null : toElement.getId()).append(", ").append(distanceMeter).append(" m, ");
			return (autoCalculateTime ? text.append("auto") : text.append(timeMillis).append(" ms")).append("]").toString();
		}
	}
}
