/*
 * Builds a resource from a config Resource, converting its values as it goes. Load lists become
 * arrays, or null when a list is empty. Lengths become metres, overtime becomes whole seconds, and
 * the flex and reduction times become Optional millisecond values. The start-reduction values come
 * from an explicit definition when one is present, and otherwise fall back to the pre-work driving
 * time. Most values can be changed later through setters. The destination is kept as a flag plus
 * latitude and longitude, and the getters fall back to the start position while the flag is off.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.hours;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.measure;

namespace com.draravan.jopt.member.unit.resource
{
	// A resource of an optimization, made from a config Resource: its working hours as duty
	// hours, its place, speed, costs and limits, and its load and capacity per load dimension.
	public class OptimizationResource : OptimizationElement, IResource
	{
		/// <summary>
		/// Labels avgSpeed when getAverageSpeed wraps it as a Quantity.
		/// </summary>
		private static readonly Unit METRE_PER_SECOND = new Unit("m/s");

		/// <summary>
		/// The getters return these arrays themselves, so a caller that writes into one changes
		/// this resource.
		/// </summary>
		private readonly double[] capacity;

		private readonly double[] initialLoad;

		private readonly double[] capacityDegradationPerStop;

		private readonly double[] minimalDegratedCapacity;

		private readonly Optional maxPillarAfterHoursTime;

		/// <summary>
		/// Empty when there is no start reduction definition and the pre-work driving time is zero.
		/// </summary>
		private readonly Optional maxRouteStartReductionTimeMillis;

		private readonly Optional reductionTimeOnlyUsedForDriving;

		private readonly Optional maxRouteStartReductionTimeMillisPillar;

		/// <summary>
		/// Like maxRouteStartReductionTimeMillisPillar, this is empty unless a pillar definition is
		/// given. The non-pillar flag, by contrast, is set in both branches.
		/// </summary>
		private readonly Optional reductionTimeOnlyUsedForDrivingPillar;

		private readonly double connectionTimeEfficiencyFactor;

		private readonly double overallVisitDurationEfficiency;

		private double avgSpeed;

		private Optional flexTimeMillis;

		private Duration maxWorkingTime;

		private double maxDistanceMeter;

		private double perHourCost;

		private double perKilometerCost;

		private double skillEfficiencyFactor;

		private double acceptableOverdistanceMeter;

		private double acceptableOvertimeSeconds;

		private double strictOverdistanceLimitMeter;

		private double strictOvertimeLimitSeconds;

		/// <summary>
		/// While this is false, every destination getter returns the start position and ignores
		/// destinationLatitude and destinationLongitude.
		/// </summary>
		private bool alternateDestination;

		private double destinationLatitude;

		private double destinationLongitude;

		/// <summary>
		/// Optional.of rejects null, so every built resource has the start position that
		/// getStartPosition unwraps.
		/// </summary>
		public OptimizationResource(Resource resource) : base(resource.id(), resource.locationId(), Optional.of(resource.position()), toDutyHours(resource.workingHours()))
		{
			capacity = toArray(resource.capacity());
			initialLoad = toArray(resource.initialLoad());
			capacityDegradationPerStop = toArray(resource.capacityDegPerStop());
			minimalDegratedCapacity = toArray(resource.minDegratedCapacity());
			avgSpeed = resource.averageSpeed();
			connectionTimeEfficiencyFactor = resource.connectionTimeEfficiencyFactor();
			overallVisitDurationEfficiency = resource.overallVisitDurationEfficiency();
			flexTimeMillis = DutyHours.toMillis(resource.flexTime());
			maxPillarAfterHoursTime = DutyHours.toMillis(resource.maxPillarAfterHoursTime());
			maxWorkingTime = resource.maxTime();
			maxDistanceMeter = toMeter(resource.maxDistance());
			perHourCost = resource.hourCost();
			perKilometerCost = resource.kilometerCost();
			setFixCost(resource.fixCost());
			skillEfficiencyFactor = resource.skillEfficiencyFactor();
			acceptableOverdistanceMeter = toMeter(resource.acceptableOverdistance());
			// Duration.getSeconds drops the fraction, so an overtime of 90.5 seconds is stored as
			// 90.
			acceptableOvertimeSeconds = resource.acceptableOvertime().getSeconds();
			strictOverdistanceLimitMeter = toMeter(resource.strictOverdistance());
			strictOvertimeLimitSeconds = resource.strictOvertime().getSeconds();
			// An explicit definition takes precedence over the resource's own preWorkDrivingTime
			// and reduction flag.
			if (resource.startReductionTimeDefinition().isPresent())
			{
				StartReductionTimeDefinition definition = (StartReductionTimeDefinition)resource.startReductionTimeDefinition().get();
				maxRouteStartReductionTimeMillis = Optional.of(Long.valueOf(definition.maxRouteStartReductionTime().toMillis()));
				reductionTimeOnlyUsedForDriving = Optional.of(Boolean.valueOf(definition.isReductionTimeOnlyUsedForDriving()));
			}
			else
			{
				// For example, a pre-work driving time of 15 minutes becomes Optional.of(900000).
				maxRouteStartReductionTimeMillis = resource.preWorkDrivingTime().isZero() ? Optional.empty() : Optional.of(Long.valueOf(resource.preWorkDrivingTime().toMillis()));
				reductionTimeOnlyUsedForDriving = Optional.of(Boolean.valueOf(resource.isReductionTimeOnlyUsedForDriving()));
			}
			if (resource.startReductionTimePillarDefinition().isPresent())
			{
				StartReductionTimePillarDefinition definition = (StartReductionTimePillarDefinition)resource.startReductionTimePillarDefinition().get();
				maxRouteStartReductionTimeMillisPillar = Optional.of(Long.valueOf(definition.maxRouteStartReductionTimePillar().toMillis()));
				reductionTimeOnlyUsedForDrivingPillar = Optional.of(Boolean.valueOf(definition.isReductionTimeOnlyUsedForDrivingPillar()));
			}
			else
			{
				maxRouteStartReductionTimeMillisPillar = Optional.empty();
				reductionTimeOnlyUsedForDrivingPillar = Optional.empty();
			}
			// Without a destination, alternateDestination keeps its default of false.
			if (resource.destinationPosition().isPresent())
			{
				setDestinationPosition((Position)resource.destinationPosition().get());
			}
		}

		private static ArrayList toDutyHours(List workingHours)
		{
			ArrayList dutyHours = new ArrayList();
			Iterator iterator = workingHours.iterator();
			while (iterator.hasNext())
			{
				// Makes one DutyHours per working-hours entry, in list order.
				dutyHours.add(new DutyHours((WorkingHours)iterator.next()));
			}
			return dutyHours;
		}

		// Null for an empty list.
		private static double[] toArray(List values)
		{
			// Returns null for an empty list, so callers must check for null. For example, [10,
			// 20] becomes {10.0, 20.0}.
			if (values.isEmpty())
			{
				return null;
			}
			double[] array = new double[values.size()];
			for (int index = 0; index < array.Length; index++)
			{
				array[index] = ((Number)values.get(index)).doubleValue();
			}
			return array;
		}

		// Metres, or kilometres when the quantity's unit is km.
		internal static double toMeter(Quantity length)
		{
			double value = length.getValue().doubleValue();
			// The unit string must be exactly "km"; any other unit leaves the value unchanged. For
			// example, 2.5 km gives 2500.0 and 2500 m gives 2500.0.
			return "km".Equals(length.getUnit().toString()) ? value * 1000.0 : value;
		}

		// The working hours, one route each: the same list as getDutyHours.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;")]
		public List getWorkingHours()
		{
			return getDutyHours();
		}

		// Resources are ordered by their id.
		public int compareTo(object o)
		{
			// The comparison is ordinal, character by character, so "R10" sorts before "R2"
			// because '1' < '2'. An argument that is not an IResource makes the cast throw.
			return global::System.String.CompareOrdinal(getId(), ((IResource)o).getId());
		}

		// The start position, which a resource always has.
		private Position getStartPosition()
		{
			return (Position)getPosition().get();
		}

		public double[] getCapacity()
		{
			return capacity;
		}

		public double[] getInitialLoad()
		{
			return initialLoad;
		}

		public double[] getCapacityDegradationPerStop()
		{
			return capacityDegradationPerStop;
		}

		public double[] getMinimalDegratedCapacity()
		{
			return minimalDegratedCapacity;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxPillarAfterHoursTime()
		{
			return maxPillarAfterHoursTime;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxRouteStartReductionTimeMillis()
		{
			return maxRouteStartReductionTimeMillis;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isReductionTimeOnlyUsedForDriving()
		{
			return reductionTimeOnlyUsedForDriving;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getMaxRouteStartReductionTimeMillisPillar()
		{
			return maxRouteStartReductionTimeMillisPillar;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public Optional isReductionTimeOnlyUsedForDrivingPillar()
		{
			return reductionTimeOnlyUsedForDrivingPillar;
		}

		// A connection's time is divided by this factor.
		public double getConnectionTimeEfficiencyFactor()
		{
			return connectionTimeEfficiencyFactor;
		}

		// A node's visit duration is divided by this factor.
		public double getOverallVisitDurationEfficiency()
		{
			return overallVisitDurationEfficiency;
		}

		// Metres per second.
		public double getAvgSpeed()
		{
			return avgSpeed;
		}

		public void setAvgSpeed(double avgSpeed)
		{
			this.avgSpeed = avgSpeed;
		}

		public Quantity getAverageSpeed()
		{
			return new Quantity(Double.valueOf(avgSpeed), METRE_PER_SECOND);
		}

		// The value is taken as metres per second.
		public void setAvgSpeed(Quantity speed)
		{
			avgSpeed = speed.getValue().doubleValue();
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public Optional getFlexTimeMillis()
		{
			return flexTimeMillis;
		}

		public bool setFlexTime(Duration flexTime)
		{
			// Replaces any earlier flex time and returns true in every case.
			flexTimeMillis = Optional.of(Long.valueOf(flexTime.toMillis()));
			return true;
		}

		public double getMaxHours()
		{
			// For example, 8 hours 30 minutes is 30,600,000 ms, which gives 8.5.
			return maxWorkingTime.toMillis() / 3600000.0;
		}

		public void setMaxHours(double maxHours)
		{
			// The cast truncates toward zero. For example, 1.5 gives 5,400,000 ms.
			maxWorkingTime = Duration.ofMillis((long)(maxHours * 3600000.0));
		}

		public Duration getMaxWorkingTime()
		{
			return maxWorkingTime;
		}

		public void setMaxWorkingTime(Duration maxWorkingTime)
		{
			this.maxWorkingTime = maxWorkingTime;
		}

		// Metres.
		public double getMaxDistance()
		{
			return maxDistanceMeter;
		}

		public void setMaxDistance(double maxDistance)
		{
			maxDistanceMeter = maxDistance;
		}

		public Quantity getMaxWorkingDistance()
		{
			return tec.units.ri.quantity.Quantities.getQuantity(Double.valueOf(maxDistanceMeter), tec.units.ri.unit.Units.sdy);
		}

		public void setMaxWorkingDistance(Quantity distance)
		{
			maxDistanceMeter = toMeter(distance);
		}

		public double getPerHourCost()
		{
			return perHourCost;
		}

		public void setPerHourCost(double perHourCost)
		{
			this.perHourCost = perHourCost;
		}

		public double getPerKilometerCost()
		{
			return perKilometerCost;
		}

		public void setPerKilometerCost(double perKilometerCost)
		{
			this.perKilometerCost = perKilometerCost;
		}

		/// <summary>
		/// The first value goes to the base class's fix cost, the second to the per-hour cost, and
		/// the third to the per-kilometre cost.
		/// </summary>
		public void setCost(double firstCost, double secondCost, double thirdCost)
		{
			setFixCost(firstCost);
			perHourCost = secondCost;
			perKilometerCost = thirdCost;
		}

		public double getSkillEfficiencyFactor()
		{
			return skillEfficiencyFactor;
		}

		public void setSkillEfficiencyFactor(double factor)
		{
			skillEfficiencyFactor = factor;
		}

		// -1 when not set.
		public double getAcceptableOverdistanceMeter()
		{
			return acceptableOverdistanceMeter;
		}

		public void setAcceptableOverdistance(Quantity distance)
		{
			acceptableOverdistanceMeter = toMeter(distance);
		}

		// -1 when not set.
		public double getAcceptableOvertimeSeconds()
		{
			return acceptableOvertimeSeconds;
		}

		public void setAcceptableOvertime(Duration overtime)
		{
			acceptableOvertimeSeconds = overtime.getSeconds();
		}

		public void setAcceptableOvertimeSeconds(double seconds)
		{
			acceptableOvertimeSeconds = seconds;
		}

		public void resetAcceptableOvertime()
		{
			// Restores -1, the value getAcceptableOvertimeSeconds reports when no overtime is set.
			acceptableOvertimeSeconds = -1.0;
		}

		// -1 when not set.
		public double getStrictOverdistanceLimitMeter()
		{
			return strictOverdistanceLimitMeter;
		}

		public void setStrictOverdistanceLimit(Quantity limit)
		{
			strictOverdistanceLimitMeter = toMeter(limit);
		}

		// -1 when not set.
		public double getStrictOvertimeLimitSeconds()
		{
			return strictOvertimeLimitSeconds;
		}

		public void setStrictOvertimeLimit(Duration limit)
		{
			strictOvertimeLimitSeconds = limit.getSeconds();
		}

		// The config gives no such flag.
		public bool isEmptyAtEndOfRoute()
		{
			return false;
		}

		public bool hasAlternateDestination()
		{
			return alternateDestination;
		}

		public void setAlternateDestination(bool hasAlternateDestination)
		{
			alternateDestination = hasAlternateDestination;
		}

		// The place the routes end: the destination when one is set, else the start position.
		public Position getDestinationPosition()
		{
			// Builds a new Position on each call from the stored coordinates.
			return alternateDestination ? Position.builder().latitude(destinationLatitude).longitude(destinationLongitude).build() : getStartPosition();
		}

		public void setDestinationPosition(Position position)
		{
			// Setting a position also turns the flag on, whereas setDestinationLatitude and
			// setDestinationLongitude do not.
			alternateDestination = true;
			destinationLatitude = position.latitude();
			destinationLongitude = position.longitude();
		}

		public double getDestinationLatitude()
		{
			return alternateDestination ? destinationLatitude : getStartPosition().latitude();
		}

		public void setDestinationLatitude(double latitude)
		{
			// Changes only the stored value; the getters use it only while alternateDestination is
			// true.
			destinationLatitude = latitude;
		}

		public double getDestinationLongitude()
		{
			return alternateDestination ? destinationLongitude : getStartPosition().longitude();
		}

		public void setDestinationLongitude(double longitude)
		{
			destinationLongitude = longitude;
		}

		// This library keeps no distance matrix.
		public int getDestinationDistMatrixId()
		{
			return -1;
		}
	}
}
