/*
 * Holds the stored state and shared machinery of an immutable resource: one readonly field per
 * attribute, the staged builder, equality and hashing, and creation from JSON. A builder chain
 * starting at IdBuildStage must give id, type, position, maxTime and maxDistance in that order;
 * only then does BuildFinal offer the optional setters and build(). fromJson fills the same
 * builder from a Json holder, so JSON input meets the same checks as code. The static Base*
 * wrappers forward to the instance Resolve* methods. locationId() answers from an InitShim while
 * one is attached and otherwise from the stored field.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.util;
using javax.measure;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	// The members the other Resource pieces read but do not declare: the stored values, the init
	// shim's state, the staged-builder interfaces, validation on build, equality and the JSON creator.
	public sealed partial class Resource
	{
		/// <summary>
		/// idValue, typeValue, positionValue, maxTimeValue and maxDistanceValue match the five
		/// attributes the stage interfaces demand before BuildFinal. The fields after them match
		/// BuildFinal's optional setters.
		/// </summary>
		private readonly string idValue;

		private readonly Optional locationIdValue;

		private readonly ResourceType typeValue;

		/// <summary>
		/// Both Position fields are compared in equalTo through Position.equals, which covers the
		/// coordinates and all three optional parts.
		/// </summary>
		private readonly Position positionValue;

		/// <summary>
		/// The list attributes are held as ImmutableList, so a built resource cannot change them.
		/// ImmutableList.equals compares elements in order.
		/// </summary>
		private readonly ImmutableList workingHoursValue;

		private readonly java.time.Duration maxTimeValue;

		private readonly Quantity maxDistanceValue;

		private readonly Position destinationPositionValue;

		private readonly StayOutDefinition stayOutDefinitionValue;

		private readonly StayOutCycleDefinition stayOutCycleDefinitionValue;

		private readonly java.time.Duration stayOutPolicyTimeValue;

		private readonly Quantity stayOutPolicyDistanceValue;

		private readonly ImmutableList capacityValue;

		private readonly ImmutableList initialLoadValue;

		private readonly ImmutableList minDegratedCapacityValue;

		private readonly ImmutableList capacityDegPerStopValue;

		private readonly StartReductionTimeDefinition startReductionTimeDefinitionValue;

		private readonly StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;

		private readonly StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;

		private readonly java.time.Duration flexTimeValue;

		private readonly java.time.Duration postFlexTimeValue;

		private readonly bool postFlexTimeOnlyOnOvertimeValue;

		private readonly java.time.Duration maxPillarAfterHoursTimeValue;

		private readonly java.time.Duration maxDriveTimeFirstNodeValue;

		private readonly Quantity maxDriveDistanceFirstNodeValue;

		private readonly java.time.Duration maxDriveTimeLastNodeValue;

		private readonly Quantity maxDriveDistanceLastNodeValue;

		private readonly double kilometerCostValue;

		private readonly double hourCostValue;

		private readonly double fixCostValue;

		private readonly java.time.Duration preWorkDrivingTimeValue;

		private readonly bool isReductionTimeIncludedInTotalWorkingTimeValue;

		private readonly bool isReductionTimeOnlyUsedForDrivingValue;

		private readonly double skillEfficiencyFactorValue;

		private readonly java.time.Duration acceptableOvertimeValue;

		private readonly java.time.Duration strictOvertimeValue;

		private readonly Quantity acceptableOverdistanceValue;

		private readonly Quantity strictOverdistanceValue;

		private readonly double averageSpeedValue;

		private readonly ImmutableList qualificationsValue;

		/// <summary>
		/// This field is typed as the List interface, unlike the ImmutableList fields. List.equals
		/// still compares elements in order, whatever implementation is held.
		/// </summary>
		private readonly List constraintsValue;

		private readonly double connectionTimeEfficiencyFactorValue;

		/// <summary>
		/// This is a boxed java.lang.Double rather than a primitive, so unlike the other number
		/// fields it can hold null; toString then leaves it out.
		/// </summary>
		private readonly java.lang.Double co2EmissionFactorValue;

		private readonly Optional resourceDepotValue;

		private readonly double overallVisitDurationEfficiencyValue;

		/// <summary>
		/// This map is neither compared in equalTo nor hashed in hashCode, so two resources that
		/// differ only here are equal and hash alike.
		/// </summary>
		private readonly ImmutableMap workingHoursMapValue;

		/// <summary>
		/// locationId() reads this volatile field once into a local. NonSerialized keeps it out of
		/// runtime serialization.
		/// </summary>
		[System.NonSerialized]
		private volatile Resource.InitShim initShim;

		internal static MH<double, int> gsc;

		/// <summary>
		/// gsy() creates this on first use, and it is reused after that.
		/// </summary>
		private static CallerID callerId;

		[JsonProperty("locationId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional locationId()
		{
			// A single read into a local is needed. Testing the field and then calling through it
			// again could see null the second time if another thread cleared it in between.
			Resource.InitShim shim = this.initShim;
			if (shim != null)
				return shim.locationId();
			return this.locationIdValue;
		}

		/// <summary>
		/// Chains to the single-argument constructor. The tag is never read; it only selects this
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Resource(Resource.Builder builder, Resource.BuilderAccessTag tag) : this(builder)
		{
		}

		// Runs the base's check() on every instance build() makes, so an invalid resource never
		// leaves the builder.
		private static Resource gsw(Resource instance)
		{
			instance.check();
			return instance;
		}

		/// <summary>
		/// The first call creates a CallerIdProvider and stores it in the static field; later calls
		/// return that same object.
		/// </summary>
		internal static CallerID gsy()
		{
			if (Resource.callerId == null)
				Resource.callerId = new Resource.CallerIdProvider();
			return Resource.callerId;
		}

		/// <summary>
		/// These wrappers give a static entry point, with the resource passed as an argument, to
		/// each instance Resolve* method. There are 19 of them, one for each attribute that
		/// InitShim keeps a stage byte for.
		/// </summary>
		internal static java.util.Optional BaseLocationId(Resource resource)
		{
			return resource.ResolveLocationId();
		}

		internal static bool BasePostFlexTimeOnlyOnOvertime(Resource resource)
		{
			return resource.ResolvePostFlexTimeOnlyOnOvertime();
		}

		internal static double BaseKilometerCost(Resource resource)
		{
			return resource.ResolveKilometerCost();
		}

		internal static double BaseHourCost(Resource resource)
		{
			return resource.ResolveHourCost();
		}

		internal static double BaseFixCost(Resource resource)
		{
			return resource.ResolveFixCost();
		}

		internal static java.time.Duration BasePreWorkDrivingTime(Resource resource)
		{
			return resource.ResolvePreWorkDrivingTime();
		}

		internal static bool BaseIsReductionTimeIncludedInTotalWorkingTime(Resource resource)
		{
			return resource.ResolveReductionTimeIncludedInTotalWorkingTime();
		}

		internal static bool BaseIsReductionTimeOnlyUsedForDriving(Resource resource)
		{
			return resource.ResolveReductionTimeOnlyUsedForDriving();
		}

		internal static double BaseSkillEfficiencyFactor(Resource resource)
		{
			return resource.ResolveSkillEfficiencyFactor();
		}

		internal static java.time.Duration BaseAcceptableOvertime(Resource resource)
		{
			return resource.ResolveAcceptableOvertime();
		}

		internal static java.time.Duration BaseStrictOvertime(Resource resource)
		{
			return resource.ResolveStrictOvertime();
		}

		internal static Quantity BaseAcceptableOverdistance(Resource resource)
		{
			return resource.ResolveAcceptableOverdistance();
		}

		internal static Quantity BaseStrictOverdistance(Resource resource)
		{
			return resource.ResolveStrictOverdistance();
		}

		internal static double BaseAverageSpeed(Resource resource)
		{
			return resource.ResolveAverageSpeed();
		}

		internal static List BaseConstraints(Resource resource)
		{
			return resource.ResolveConstraints();
		}

		internal static double BaseConnectionTimeEfficiencyFactor(Resource resource)
		{
			return resource.ResolveConnectionTimeEfficiencyFactor();
		}

		internal static ImmutableMap BaseWorkingHoursMap(Resource resource)
		{
			return resource.ResolveWorkingHoursMap();
		}

		internal static java.util.Optional BaseResourceDepot(Resource resource)
		{
			return resource.ResolveResourceDepot();
		}

		internal static double BaseOverallVisitDurationEfficiency(Resource resource)
		{
			return resource.ResolveOverallVisitDurationEfficiency();
		}

		/// <summary>
		/// Booleans are compared with ==, primitive doubles through doubleToLongBits, and
		/// references with Objects.equals, where two nulls count as equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(Resource another)
		{
			// With doubleToLongBits, NaN equals NaN but 0.0 and -0.0 differ. For example, a
			// kilometerCost of -0.0 makes a resource unequal to one that is otherwise the same
			// with 0.0.
			return Objects.equals(this.idValue, another.idValue)
				&& Objects.equals(this.locationIdValue, another.locationIdValue)
				&& Objects.equals(this.typeValue, another.typeValue)
				&& Objects.equals(this.positionValue, another.positionValue)
				&& Objects.equals(this.workingHoursValue, another.workingHoursValue)
				&& Objects.equals(this.maxTimeValue, another.maxTimeValue)
				&& Objects.equals(this.maxDistanceValue, another.maxDistanceValue)
				&& Objects.equals(this.destinationPositionValue, another.destinationPositionValue)
				&& Objects.equals(this.stayOutDefinitionValue, another.stayOutDefinitionValue)
				&& Objects.equals(this.stayOutCycleDefinitionValue, another.stayOutCycleDefinitionValue)
				&& Objects.equals(this.stayOutPolicyTimeValue, another.stayOutPolicyTimeValue)
				&& Objects.equals(this.stayOutPolicyDistanceValue, another.stayOutPolicyDistanceValue)
				&& Objects.equals(this.capacityValue, another.capacityValue)
				&& Objects.equals(this.initialLoadValue, another.initialLoadValue)
				&& Objects.equals(this.minDegratedCapacityValue, another.minDegratedCapacityValue)
				&& Objects.equals(this.capacityDegPerStopValue, another.capacityDegPerStopValue)
				&& Objects.equals(this.startReductionTimeDefinitionValue, another.startReductionTimeDefinitionValue)
				&& Objects.equals(this.startReductionTimePillarDefinitionValue, another.startReductionTimePillarDefinitionValue)
				&& Objects.equals(this.startReductionTimeIncludeDefinitionValue, another.startReductionTimeIncludeDefinitionValue)
				&& Objects.equals(this.flexTimeValue, another.flexTimeValue)
				&& Objects.equals(this.postFlexTimeValue, another.postFlexTimeValue)
				&& this.postFlexTimeOnlyOnOvertimeValue == another.postFlexTimeOnlyOnOvertimeValue
				&& Objects.equals(this.maxPillarAfterHoursTimeValue, another.maxPillarAfterHoursTimeValue)
				&& Objects.equals(this.maxDriveTimeFirstNodeValue, another.maxDriveTimeFirstNodeValue)
				&& Objects.equals(this.maxDriveDistanceFirstNodeValue, another.maxDriveDistanceFirstNodeValue)
				&& Objects.equals(this.maxDriveTimeLastNodeValue, another.maxDriveTimeLastNodeValue)
				&& Objects.equals(this.maxDriveDistanceLastNodeValue, another.maxDriveDistanceLastNodeValue)
				&& java.lang.Double.doubleToLongBits(this.kilometerCostValue) == java.lang.Double.doubleToLongBits(another.kilometerCostValue)
				&& java.lang.Double.doubleToLongBits(this.hourCostValue) == java.lang.Double.doubleToLongBits(another.hourCostValue)
				&& java.lang.Double.doubleToLongBits(this.fixCostValue) == java.lang.Double.doubleToLongBits(another.fixCostValue)
				&& Objects.equals(this.preWorkDrivingTimeValue, another.preWorkDrivingTimeValue)
				&& this.isReductionTimeIncludedInTotalWorkingTimeValue == another.isReductionTimeIncludedInTotalWorkingTimeValue
				&& this.isReductionTimeOnlyUsedForDrivingValue == another.isReductionTimeOnlyUsedForDrivingValue
				&& java.lang.Double.doubleToLongBits(this.skillEfficiencyFactorValue) == java.lang.Double.doubleToLongBits(another.skillEfficiencyFactorValue)
				&& Objects.equals(this.acceptableOvertimeValue, another.acceptableOvertimeValue)
				&& Objects.equals(this.strictOvertimeValue, another.strictOvertimeValue)
				&& Objects.equals(this.acceptableOverdistanceValue, another.acceptableOverdistanceValue)
				&& Objects.equals(this.strictOverdistanceValue, another.strictOverdistanceValue)
				&& java.lang.Double.doubleToLongBits(this.averageSpeedValue) == java.lang.Double.doubleToLongBits(another.averageSpeedValue)
				&& Objects.equals(this.qualificationsValue, another.qualificationsValue)
				&& Objects.equals(this.constraintsValue, another.constraintsValue)
				&& java.lang.Double.doubleToLongBits(this.connectionTimeEfficiencyFactorValue) == java.lang.Double.doubleToLongBits(another.connectionTimeEfficiencyFactorValue)
				&& Objects.equals(this.co2EmissionFactorValue, another.co2EmissionFactorValue)
				&& Objects.equals(this.resourceDepotValue, another.resourceDepotValue)
				&& java.lang.Double.doubleToLongBits(this.overallVisitDurationEfficiencyValue) == java.lang.Double.doubleToLongBits(another.overallVisitDurationEfficiencyValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals(object another)
		{
			if ((object)this == another)
				return true;
			// A null argument fails the is test and gives false. Resource is sealed, so the cast
			// yields exactly a Resource.
			return another is Resource && this.equalTo((Resource)another);
		}

		// The same h = h + (h << 5) + fieldHash scheme as the other generated value classes, over
		// the attributes equalTo compares, in the same order.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Worked first step: 5381 + (5381 << 5) + x = 5381 + 172192 + x = 177573 + x, where x
			// is the id's hash. In C#'s default unchecked context, later steps wrap on overflow
			// without an error.
			int h = 5381;
			h += (h << 5) + Objects.hashCode(this.idValue);
			h += (h << 5) + Objects.hashCode(this.locationIdValue);
			h += (h << 5) + Objects.hashCode(this.typeValue);
			h += (h << 5) + Objects.hashCode(this.positionValue);
			h += (h << 5) + Objects.hashCode(this.workingHoursValue);
			h += (h << 5) + Objects.hashCode(this.maxTimeValue);
			h += (h << 5) + Objects.hashCode(this.maxDistanceValue);
			h += (h << 5) + Objects.hashCode(this.destinationPositionValue);
			h += (h << 5) + Objects.hashCode(this.stayOutDefinitionValue);
			h += (h << 5) + Objects.hashCode(this.stayOutCycleDefinitionValue);
			h += (h << 5) + Objects.hashCode(this.stayOutPolicyTimeValue);
			h += (h << 5) + Objects.hashCode(this.stayOutPolicyDistanceValue);
			h += (h << 5) + Objects.hashCode(this.capacityValue);
			h += (h << 5) + Objects.hashCode(this.initialLoadValue);
			h += (h << 5) + Objects.hashCode(this.minDegratedCapacityValue);
			h += (h << 5) + Objects.hashCode(this.capacityDegPerStopValue);
			h += (h << 5) + Objects.hashCode(this.startReductionTimeDefinitionValue);
			h += (h << 5) + Objects.hashCode(this.startReductionTimePillarDefinitionValue);
			h += (h << 5) + Objects.hashCode(this.startReductionTimeIncludeDefinitionValue);
			h += (h << 5) + Objects.hashCode(this.flexTimeValue);
			h += (h << 5) + Objects.hashCode(this.postFlexTimeValue);
			// Booleans add 1231 for true and 1237 for false, the same constants as Java's
			// Boolean.hashCode.
			h += (h << 5) + (this.postFlexTimeOnlyOnOvertimeValue ? 1231 : 1237);
			h += (h << 5) + Objects.hashCode(this.maxPillarAfterHoursTimeValue);
			h += (h << 5) + Objects.hashCode(this.maxDriveTimeFirstNodeValue);
			h += (h << 5) + Objects.hashCode(this.maxDriveDistanceFirstNodeValue);
			h += (h << 5) + Objects.hashCode(this.maxDriveTimeLastNodeValue);
			h += (h << 5) + Objects.hashCode(this.maxDriveDistanceLastNodeValue);
			// Each primitive double goes through DoubleHashCode. The boxed co2 factor uses
			// Objects.hashCode instead, which gives 0 for null.
			h += (h << 5) + Resource.DoubleHashCode(this.kilometerCostValue);
			h += (h << 5) + Resource.DoubleHashCode(this.hourCostValue);
			h += (h << 5) + Resource.DoubleHashCode(this.fixCostValue);
			h += (h << 5) + Objects.hashCode(this.preWorkDrivingTimeValue);
			h += (h << 5) + (this.isReductionTimeIncludedInTotalWorkingTimeValue ? 1231 : 1237);
			h += (h << 5) + (this.isReductionTimeOnlyUsedForDrivingValue ? 1231 : 1237);
			h += (h << 5) + Resource.DoubleHashCode(this.skillEfficiencyFactorValue);
			h += (h << 5) + Objects.hashCode(this.acceptableOvertimeValue);
			h += (h << 5) + Objects.hashCode(this.strictOvertimeValue);
			h += (h << 5) + Objects.hashCode(this.acceptableOverdistanceValue);
			h += (h << 5) + Objects.hashCode(this.strictOverdistanceValue);
			h += (h << 5) + Resource.DoubleHashCode(this.averageSpeedValue);
			h += (h << 5) + Objects.hashCode(this.qualificationsValue);
			h += (h << 5) + Objects.hashCode(this.constraintsValue);
			h += (h << 5) + Resource.DoubleHashCode(this.connectionTimeEfficiencyFactorValue);
			h += (h << 5) + Objects.hashCode(this.co2EmissionFactorValue);
			h += (h << 5) + Objects.hashCode(this.resourceDepotValue);
			h += (h << 5) + Resource.DoubleHashCode(this.overallVisitDurationEfficiencyValue);
			return h;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops only null references. Booleans and primitive doubles use
			// Guava's primitive add overloads and always appear, and an empty Optional is kept.
			// The co2 factor is printed under the key co2emissionFactor and is cast to object, so
			// a null factor is left out.
			return com.google.common.@base.MoreObjects.toStringHelper("Resource").omitNullValues()
				.add("id", this.idValue)
				.add("locationId", this.locationIdValue)
				.add("type", this.typeValue)
				.add("position", this.positionValue)
				.add("workingHours", this.workingHoursValue)
				.add("maxTime", this.maxTimeValue)
				.add("maxDistance", this.maxDistanceValue)
				.add("destinationPosition", this.destinationPositionValue)
				.add("stayOutDefinition", this.stayOutDefinitionValue)
				.add("stayOutCycleDefinition", this.stayOutCycleDefinitionValue)
				.add("stayOutPolicyTime", this.stayOutPolicyTimeValue)
				.add("stayOutPolicyDistance", this.stayOutPolicyDistanceValue)
				.add("capacity", this.capacityValue)
				.add("initialLoad", this.initialLoadValue)
				.add("minDegratedCapacity", this.minDegratedCapacityValue)
				.add("capacityDegPerStop", this.capacityDegPerStopValue)
				.add("startReductionTimeDefinition", this.startReductionTimeDefinitionValue)
				.add("startReductionTimePillarDefinition", this.startReductionTimePillarDefinitionValue)
				.add("startReductionTimeIncludeDefinition", this.startReductionTimeIncludeDefinitionValue)
				.add("flexTime", this.flexTimeValue)
				.add("postFlexTime", this.postFlexTimeValue)
				.add("postFlexTimeOnlyOnOvertime", this.postFlexTimeOnlyOnOvertimeValue)
				.add("maxPillarAfterHoursTime", this.maxPillarAfterHoursTimeValue)
				.add("maxDriveTimeFirstNode", this.maxDriveTimeFirstNodeValue)
				.add("maxDriveDistanceFirstNode", this.maxDriveDistanceFirstNodeValue)
				.add("maxDriveTimeLastNode", this.maxDriveTimeLastNodeValue)
				.add("maxDriveDistanceLastNode", this.maxDriveDistanceLastNodeValue)
				.add("kilometerCost", this.kilometerCostValue)
				.add("hourCost", this.hourCostValue)
				.add("fixCost", this.fixCostValue)
				.add("preWorkDrivingTime", this.preWorkDrivingTimeValue)
				.add("isReductionTimeIncludedInTotalWorkingTime", this.isReductionTimeIncludedInTotalWorkingTimeValue)
				.add("isReductionTimeOnlyUsedForDriving", this.isReductionTimeOnlyUsedForDrivingValue)
				.add("skillEfficiencyFactor", this.skillEfficiencyFactorValue)
				.add("acceptableOvertime", this.acceptableOvertimeValue)
				.add("strictOvertime", this.strictOvertimeValue)
				.add("acceptableOverdistance", this.acceptableOverdistanceValue)
				.add("strictOverdistance", this.strictOverdistanceValue)
				.add("averageSpeed", this.averageSpeedValue)
				.add("qualifications", this.qualificationsValue)
				.add("constraints", this.constraintsValue)
				.add("connectionTimeEfficiencyFactor", this.connectionTimeEfficiencyFactorValue)
				.add("co2emissionFactor", (object)this.co2EmissionFactorValue)
				.add("resourceDepot", this.resourceDepotValue)
				.add("overallVisitDurationEfficiency", this.overallVisitDurationEfficiencyValue)
				.toString();
		}

		// JSON input goes through the strict builder: required attributes missing from the JSON
		// stay unset, so build() names them; the others reach the builder only when the JSON gave
		// them, so absent ones keep the base defaults.
		[System.Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
		internal static Resource fromJson(Resource.Json json)
		{
			// The cast reaches the concrete builder, so setters can be called in field order
			// instead of the stage order the interfaces impose.
			Resource.Builder builder = (Resource.Builder)Resource.builder();
			// Required attributes and lists are tested for null. Absent JSON leaves them unset, so
			// build() reports every missing required attribute together.
			if (json.Id != null)
				builder.id(json.Id);
			// Optional-typed values are tested through their IsSet flag instead. The flag is what
			// tells an explicitly given value, even an empty one, from an absent key.
			if (json.locationIdIsSet)
				builder.locationId(json.LocationId);
			if (json.ResourceType2 != null)
				builder.type(json.ResourceType2);
			if (json.Position2 != null)
				builder.position(json.Position2);
			if (json.WorkingHours2 != null)
				builder.addAllWorkingHours(json.WorkingHours2);
			if (json.MaxTime != null)
				builder.maxTime(json.MaxTime);
			if (json.MaxDistance != null)
				builder.maxDistance(json.MaxDistance);
			if (json.destinationPositionIsSet)
				builder.destinationPosition(json.DestinationPosition);
			if (json.stayOutDefinitionIsSet)
				builder.stayOutDefinition(json.StayOutDefinition2);
			if (json.stayOutCycleDefinitionIsSet)
				builder.stayOutCycleDefinition(json.StayOutCycleDefinition2);
			if (json.stayOutPolicyTimeIsSet)
				builder.stayOutPolicyTime(json.StayOutPolicyTime);
			if (json.stayOutPolicyDistanceIsSet)
				builder.stayOutPolicyDistance(json.StayOutPolicyDistance);
			if (json.Capacity != null)
				builder.addAllCapacity(json.Capacity);
			if (json.InitialLoad != null)
				builder.addAllInitialLoad(json.InitialLoad);
			if (json.MinDegratedCapacity != null)
				builder.addAllMinDegratedCapacity(json.MinDegratedCapacity);
			if (json.CapacityDegPerStop != null)
				builder.addAllCapacityDegPerStop(json.CapacityDegPerStop);
			if (json.startReductionTimeDefinitionIsSet)
				builder.startReductionTimeDefinition(json.StartReductionTimeDefinition2);
			if (json.startReductionTimePillarDefinitionIsSet)
				builder.startReductionTimePillarDefinition(json.StartReductionTimePillarDefinition2);
			if (json.startReductionTimeIncludeDefinitionIsSet)
				builder.startReductionTimeIncludeDefinition(json.StartReductionTimeIncludeDefinition2);
			if (json.flexTimeIsSet)
				builder.flexTime(json.FlexTime);
			if (json.postFlexTimeIsSet)
				builder.postFlexTime(json.PostFlexTime);
			if (json.postFlexTimeOnlyOnOvertimeIsSet)
				builder.postFlexTimeOnlyOnOvertime(json.PostFlexTimeOnlyOnOvertime);
			if (json.maxPillarAfterHoursTimeIsSet)
				builder.maxPillarAfterHoursTime(json.MaxPillarAfterHoursTime);
			if (json.maxDriveTimeFirstNodeIsSet)
				builder.maxDriveTimeFirstNode(json.MaxDriveTimeFirstNode);
			if (json.maxDriveDistanceFirstNodeIsSet)
				builder.maxDriveDistanceFirstNode(json.MaxDriveDistanceFirstNode);
			if (json.maxDriveTimeLastNodeIsSet)
				builder.maxDriveTimeLastNode(json.MaxDriveTimeLastNode);
			if (json.maxDriveDistanceLastNodeIsSet)
				builder.maxDriveDistanceLastNode(json.MaxDriveDistanceLastNode);
			// Example: JSON with kilometerCost 0 sets kilometerCostIsSet and passes 0.0 to the
			// builder. JSON without that key never calls kilometerCost, so the builder's handling
			// of an unset value applies.
			if (json.kilometerCostIsSet)
				builder.kilometerCost(json.KilometerCost);
			if (json.hourCostIsSet)
				builder.hourCost(json.HourCost);
			if (json.fixCostIsSet)
				builder.fixCost(json.FixCost);
			if (json.preWorkDrivingTimeIsSet)
				builder.preWorkDrivingTime(json.PreWorkDrivingTime);
			if (json.isReductionTimeIncludedInTotalWorkingTimeIsSet)
				builder.isReductionTimeIncludedInTotalWorkingTime(json.IsReductionTimeIncludedInTotalWorkingTime);
			if (json.isReductionTimeOnlyUsedForDrivingIsSet)
				builder.isReductionTimeOnlyUsedForDriving(json.IsReductionTimeOnlyUsedForDriving);
			if (json.skillEfficiencyFactorIsSet)
				builder.skillEfficiencyFactor(json.SkillEfficiencyFactor);
			if (json.acceptableOvertimeIsSet)
				builder.acceptableOvertime(json.AcceptableOvertime);
			// From here on, the values are read from fields named gzf to gzo, each paired with the
			// IsSet flag tested beside it. For example, gzf feeds strictOvertime and gzo feeds
			// overallVisitDurationEfficiency.
			if (json.strictOvertimeIsSet)
				builder.strictOvertime(json.gzf);
			if (json.acceptableOverdistanceIsSet)
				builder.acceptableOverdistance(json.gzg);
			if (json.strictOverdistanceIsSet)
				builder.strictOverdistance(json.gzh);
			if (json.averageSpeedIsSet)
				builder.averageSpeed(json.gzi);
			if (json.Qualifications != null)
				builder.addAllQualifications(json.Qualifications);
			if (json.constraintsIsSet)
				builder.constraints(json.gzk);
			if (json.connectionTimeEfficiencyFactorIsSet)
				builder.connectionTimeEfficiencyFactor(json.gzl);
			// The co2 factor arrives as an Optional in OptionalSetting and goes to the Optional
			// overload of co2emissionFactor.
			if (json.co2emissionFactorIsSet)
				builder.co2emissionFactor(json.OptionalSetting);
			if (json.resourceDepotIsSet)
				builder.resourceDepot(json.gzn);
			if (json.overallVisitDurationEfficiencyIsSet)
				builder.overallVisitDurationEfficiency(json.gzo);
			// Anything build() throws is not caught here, so a JSON object missing a required
			// attribute yields no Resource.
			return builder.build();
		}

		/// <summary>
		/// An empty subclass of CallerID; gsy() hands out a single cached instance of it.
		/// </summary>
		private sealed class CallerIdProvider : CallerID
		{
			internal CallerIdProvider()
			{
			}
		}

		public sealed partial class Builder
		{
			/// <summary>
			/// Each OPT_BIT constant is a distinct bit of a long, covering bits 5 through 33. The
			/// 1L literal matters: with an int, C# masks the shift count to five bits, so 1
			/// &lt;&lt; 32 would be 1 and clash with bit 0.
			/// </summary>
			private const long OPT_BIT_STAY_OUT_POLICY_DISTANCE = 1L << 5;

			private const long OPT_BIT_START_REDUCTION_TIME_DEFINITION = 1L << 6;

			private const long OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION = 1L << 7;

			private const long OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION = 1L << 8;

			private const long OPT_BIT_FLEX_TIME = 1L << 9;

			private const long OPT_BIT_POST_FLEX_TIME = 1L << 10;

			private const long OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME = 1L << 11;

			private const long OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME = 1L << 12;

			private const long OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE = 1L << 13;

			private const long OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE = 1L << 14;

			private const long OPT_BIT_MAX_DRIVE_TIME_LAST_NODE = 1L << 15;

			private const long OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE = 1L << 16;

			private const long OPT_BIT_KILOMETER_COST = 1L << 17;

			private const long OPT_BIT_HOUR_COST = 1L << 18;

			private const long OPT_BIT_FIX_COST = 1L << 19;

			private const long OPT_BIT_PRE_WORK_DRIVING_TIME = 1L << 20;

			private const long OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME = 1L << 21;

			private const long OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING = 1L << 22;

			private const long OPT_BIT_SKILL_EFFICIENCY_FACTOR = 1L << 23;

			private const long OPT_BIT_ACCEPTABLE_OVERTIME = 1L << 24;

			private const long OPT_BIT_STRICT_OVERTIME = 1L << 25;

			private const long OPT_BIT_ACCEPTABLE_OVERDISTANCE = 1L << 26;

			private const long OPT_BIT_STRICT_OVERDISTANCE = 1L << 27;

			private const long OPT_BIT_AVERAGE_SPEED = 1L << 28;

			private const long OPT_BIT_CONSTRAINTS = 1L << 29;

			private const long OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR = 1L << 30;

			private const long OPT_BIT_CO2EMISSION_FACTOR = 1L << 31;

			private const long OPT_BIT_RESOURCE_DEPOT = 1L << 32;

			private const long OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY = 1L << 33;

			private long initBits;

			private long optBits;

			private string idValue;

			private Optional locationIdValue;

			private ResourceType typeValue;

			private Position positionValue;

			/// <summary>
			/// List attributes are gathered in ImmutableList.Builder instances, which keep
			/// insertion order, rather than in a single value field.
			/// </summary>
			private ImmutableList.Builder workingHours;

			private java.time.Duration maxTimeValue;

			private Quantity maxDistanceValue;

			private Position destinationPositionValue;

			private StayOutDefinition stayOutDefinitionValue;

			private StayOutCycleDefinition stayOutCycleDefinitionValue;

			private java.time.Duration stayOutPolicyTimeValue;

			private Quantity stayOutPolicyDistanceValue;

			private ImmutableList.Builder capacity;

			private ImmutableList.Builder initialLoad;

			private ImmutableList.Builder minDegratedCapacity;

			private ImmutableList.Builder capacityDegPerStop;

			private StartReductionTimeDefinition startReductionTimeDefinitionValue;

			private StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;

			private StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;

			private java.time.Duration flexTimeValue;

			private java.time.Duration postFlexTimeValue;

			private bool postFlexTimeOnlyOnOvertimeValue;

			private java.time.Duration maxPillarAfterHoursTimeValue;

			private java.time.Duration maxDriveTimeFirstNodeValue;

			private Quantity maxDriveDistanceFirstNodeValue;

			private java.time.Duration maxDriveTimeLastNodeValue;

			private Quantity maxDriveDistanceLastNodeValue;

			private double kilometerCostValue;

			private double hourCostValue;

			private double fixCostValue;

			private java.time.Duration preWorkDrivingTimeValue;

			/// <summary>
			/// These two fields hold the isReductionTimeIncludedInTotalWorkingTime and
			/// isReductionTimeOnlyUsedForDriving attributes under shorter names; InitShim uses the
			/// same short names.
			/// </summary>
			private bool reductionTimeIncludedValue;

			private bool reductionTimeOnlyForDrivingValue;

			private double skillEfficiencyFactorValue;

			private java.time.Duration acceptableOvertimeValue;

			private java.time.Duration strictOvertimeValue;

			private Quantity acceptableOverdistanceValue;

			private Quantity strictOverdistanceValue;

			private double averageSpeedValue;

			private ImmutableList.Builder qualifications;

			/// <summary>
			/// Constraints are held as a whole List rather than a list builder, matching the single
			/// constraints(List) setter in BuildFinal.
			/// </summary>
			private List constraintsValue;

			private double connectionTimeEfficiencyFactorValue;

			/// <summary>
			/// This is boxed, so unlike the primitive doubles above it can be null; those start at
			/// 0.0 on a new builder.
			/// </summary>
			private java.lang.Double co2emissionFactorValue;

			private Optional resourceDepotValue;

			private double overallVisitDurationEfficiencyValue;

			// The boxed elements of a double array, in order, as Guava's Doubles.asList gives them.
			private static List AsList(double[] darr)
			{
				// Creates a new ArrayList rather than a view, so changing the array after the call
				// leaves the list alone. An empty array gives an empty list, and {1.5, 2.0} gives
				// [1.5, 2.0].
				ArrayList list = new ArrayList();
				foreach (double d in darr)
					list.add(java.lang.Double.valueOf(d));
				return list;
			}

			// Replaces the working hours given so far, as the generated list setters do.
			Resource.BuildFinal Resource.BuildFinal.workingHours(java.lang.Iterable elements)
			{
				// Starting a fresh builder discards earlier elements. For example,
				// addWorkingHours(a) followed by workingHours([b, c]) leaves [b, c].
				workingHours = ImmutableList.builder();
				addAllWorkingHours(elements);
				return this;
			}

			Resource.BuildFinal Resource.BuildFinal.addWorkingHours(WorkingHours element)
			{
				// Explicit interface methods cannot be called by simple name inside the class, so
				// this call resolves to the Builder's own public addWorkingHours and does not
				// recurse. Returning this keeps the caller on the BuildFinal type.
				addWorkingHours(element);
				return this;
			}

			Resource.BuildFinal Resource.BuildFinal.addAllWorkingHours(java.lang.Iterable elements)
			{
				addAllWorkingHours(elements);
				return this;
			}

			/// <summary>
			/// params lets a caller pass several numbers in one call, for example addCapacity(10,
			/// 20).
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.addCapacity(params double[] elements)
			{
				addCapacity(elements);
				return this;
			}

			Resource.BuildFinal Resource.BuildFinal.addInitialLoad(params double[] elements)
			{
				addInitialLoad(elements);
				return this;
			}
		}

		internal sealed partial class InitShim
		{
			private readonly Resource owningResource;

			/// <summary>
			/// Each of the 19 attributes here has a byte stage beside its cached value, the same
			/// set the Base* wrappers cover. Resource reaches these only through initShim, so they
			/// are unreachable from it once that field is null.
			/// </summary>
			private byte locationIdBuildStage;

			private java.util.Optional locationIdValue;

			private byte postFlexTimeOnlyOnOvertimeBuildStage;

			private bool postFlexTimeOnlyOnOvertimeValue;

			private byte kilometerCostBuildStage;

			private double kilometerCostValue;

			private byte hourCostBuildStage;

			private double hourCostValue;

			private byte fixCostBuildStage;

			private double fixCostValue;

			private byte preWorkDrivingTimeBuildStage;

			private java.time.Duration preWorkDrivingTimeValue;

			private byte isReductionTimeIncludedInTotalWorkingTimeBuildStage;

			private bool reductionTimeIncludedValue;

			private byte isReductionTimeOnlyUsedForDrivingBuildStage;

			private bool reductionTimeOnlyForDrivingValue;

			private byte skillEfficiencyFactorBuildStage;

			private double skillEfficiencyFactorValue;

			private byte acceptableOvertimeBuildStage;

			private java.time.Duration acceptableOvertimeValue;

			private byte strictOvertimeBuildStage;

			private java.time.Duration strictOvertimeValue;

			private byte acceptableOverdistanceBuildStage;

			private Quantity acceptableOverdistanceValue;

			private byte strictOverdistanceBuildStage;

			private Quantity strictOverdistanceValue;

			private byte averageSpeedBuildStage;

			private double averageSpeedValue;

			private byte constraintsBuildStage;

			private List constraintsValue;

			private byte connectionTimeEfficiencyFactorBuildStage;

			private double connectionTimeEfficiencyFactorValue;

			private byte workingHoursMapBuildStage;

			private ImmutableMap workingHoursMapValue;

			private byte resourceDepotBuildStage;

			private java.util.Optional resourceDepotValue;

			private byte overallVisitDurationEfficiencyBuildStage;

			private double overallVisitDurationEfficiencyValue;
		}

		internal sealed partial class Json
		{
			/// <summary>
			/// Fields without an IsSet partner, like this one, signal absence by null. The others
			/// pair a value with a flag because a primitive or an Optional needs a separate mark
			/// that its key was present.
			/// </summary>
			internal string Id;

			internal Optional LocationId;

			internal bool locationIdIsSet;

			internal ResourceType ResourceType2;

			internal Position Position2;

			internal List WorkingHours2;

			internal java.time.Duration MaxTime;

			internal Quantity MaxDistance;

			internal Optional DestinationPosition;

			/// <summary>
			/// The JSON side holds destinationPosition as an Optional, while the stored
			/// destinationPositionValue is a plain Position; fromJson passes the Optional to the
			/// builder.
			/// </summary>
			internal bool destinationPositionIsSet;

			internal Optional StayOutDefinition2;

			internal bool stayOutDefinitionIsSet;

			internal Optional StayOutCycleDefinition2;

			internal bool stayOutCycleDefinitionIsSet;

			internal Optional StayOutPolicyTime;

			internal bool stayOutPolicyTimeIsSet;

			internal Optional StayOutPolicyDistance;

			internal bool stayOutPolicyDistanceIsSet;

			internal List Capacity;

			internal List InitialLoad;

			internal List MinDegratedCapacity;

			internal List CapacityDegPerStop;

			internal Optional StartReductionTimeDefinition2;

			internal bool startReductionTimeDefinitionIsSet;

			internal Optional StartReductionTimePillarDefinition2;

			internal bool startReductionTimePillarDefinitionIsSet;

			internal Optional StartReductionTimeIncludeDefinition2;

			internal bool startReductionTimeIncludeDefinitionIsSet;

			internal Optional FlexTime;

			internal bool flexTimeIsSet;

			internal Optional PostFlexTime;

			internal bool postFlexTimeIsSet;

			/// <summary>
			/// Booleans and doubles here would read as false or 0.0 when their key is missing,
			/// which is why each one has an IsSet flag.
			/// </summary>
			internal bool PostFlexTimeOnlyOnOvertime;

			internal bool postFlexTimeOnlyOnOvertimeIsSet;

			internal Optional MaxPillarAfterHoursTime;

			internal bool maxPillarAfterHoursTimeIsSet;

			internal Optional MaxDriveTimeFirstNode;

			internal bool maxDriveTimeFirstNodeIsSet;

			internal Optional MaxDriveDistanceFirstNode;

			internal bool maxDriveDistanceFirstNodeIsSet;

			internal Optional MaxDriveTimeLastNode;

			internal bool maxDriveTimeLastNodeIsSet;

			internal Optional MaxDriveDistanceLastNode;

			internal bool maxDriveDistanceLastNodeIsSet;

			internal double KilometerCost;

			internal bool kilometerCostIsSet;

			internal double HourCost;

			internal bool hourCostIsSet;

			internal double FixCost;

			internal bool fixCostIsSet;

			internal java.time.Duration PreWorkDrivingTime;

			internal bool preWorkDrivingTimeIsSet;

			internal bool IsReductionTimeIncludedInTotalWorkingTime;

			internal bool isReductionTimeIncludedInTotalWorkingTimeIsSet;

			internal bool IsReductionTimeOnlyUsedForDriving;

			internal bool isReductionTimeOnlyUsedForDrivingIsSet;

			internal double SkillEfficiencyFactor;

			internal bool skillEfficiencyFactorIsSet;

			internal java.time.Duration AcceptableOvertime;

			internal bool acceptableOvertimeIsSet;

			internal java.time.Duration gzf;

			internal bool strictOvertimeIsSet;

			internal Quantity gzg;

			internal bool acceptableOverdistanceIsSet;

			internal Quantity gzh;

			internal bool strictOverdistanceIsSet;

			internal double gzi;

			internal bool averageSpeedIsSet;

			internal List Qualifications;

			internal List Constraints;

			internal List gzk;

			internal bool constraintsIsSet;

			internal double gzl;

			internal bool connectionTimeEfficiencyFactorIsSet;

			internal Optional OptionalSetting;

			internal bool co2emissionFactorIsSet;

			internal Optional gzn;

			internal bool resourceDepotIsSet;

			internal double gzo;

			internal bool overallVisitDurationEfficiencyIsSet;
		}

		/// <summary>
		/// A chain that starts at IdBuildStage must call id, type, position, maxTime and
		/// maxDistance in that order before it reaches BuildFinal. BuildFinal is the only stage
		/// with build(), so a typed chain cannot skip a required attribute.
		/// </summary>
		public interface IdBuildStage
		{
			Resource.TypeBuildStage id(string id);
		}

		public interface TypeBuildStage
		{
			Resource.PositionBuildStage type(ResourceType type);
		}

		public interface PositionBuildStage
		{
			Resource.MaxTimeBuildStage position(Position position);
		}

		public interface MaxTimeBuildStage
		{
			Resource.MaxDistanceBuildStage maxTime(java.time.Duration maxTime);
		}

		public interface MaxDistanceBuildStage
		{
			/// <summary>
			/// This is the last required step. After it, every setter returns BuildFinal, so
			/// optional setters may come in any order and any number of times.
			/// </summary>
			Resource.BuildFinal maxDistance(Quantity maxDistance);
		}

		/// <summary>
		/// Several optional attributes have two overloads, a plain value and an Optional, so
		/// callers can pass a value directly or forward an Optional that may be empty.
		/// startReductionTimeDefinition and resourceDepot take only the Optional form.
		/// </summary>
		public interface BuildFinal
		{
			Resource.BuildFinal workingHours(java.lang.Iterable elements);

			Resource.BuildFinal addWorkingHours(WorkingHours element);

			Resource.BuildFinal addAllWorkingHours(java.lang.Iterable elements);

			Resource.BuildFinal addCapacity(params double[] elements);

			Resource.BuildFinal addInitialLoad(params double[] elements);

			Resource.BuildFinal startReductionTimeDefinition(java.util.Optional startReductionTimeDefinition);

			Resource.BuildFinal startReductionTimePillarDefinition(StartReductionTimePillarDefinition startReductionTimePillarDefinition);

			Resource.BuildFinal startReductionTimePillarDefinition(java.util.Optional startReductionTimePillarDefinition);

			Resource.BuildFinal startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition);

			Resource.BuildFinal startReductionTimeIncludeDefinition(java.util.Optional startReductionTimeIncludeDefinition);

			Resource.BuildFinal flexTime(java.time.Duration flexTime);

			Resource.BuildFinal flexTime(java.util.Optional flexTime);

			Resource.BuildFinal postFlexTime(java.time.Duration postFlexTime);

			Resource.BuildFinal postFlexTime(java.util.Optional postFlexTime);

			Resource.BuildFinal postFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime);

			Resource.BuildFinal maxPillarAfterHoursTime(java.time.Duration maxPillarAfterHoursTime);

			Resource.BuildFinal maxPillarAfterHoursTime(java.util.Optional maxPillarAfterHoursTime);

			Resource.BuildFinal maxDriveTimeFirstNode(java.time.Duration maxDriveTimeFirstNode);

			Resource.BuildFinal maxDriveTimeFirstNode(java.util.Optional maxDriveTimeFirstNode);

			Resource.BuildFinal maxDriveDistanceFirstNode(Quantity maxDriveDistanceFirstNode);

			Resource.BuildFinal maxDriveDistanceFirstNode(java.util.Optional maxDriveDistanceFirstNode);

			Resource.BuildFinal maxDriveTimeLastNode(java.time.Duration maxDriveTimeLastNode);

			Resource.BuildFinal maxDriveTimeLastNode(java.util.Optional maxDriveTimeLastNode);

			Resource.BuildFinal maxDriveDistanceLastNode(Quantity maxDriveDistanceLastNode);

			Resource.BuildFinal maxDriveDistanceLastNode(java.util.Optional maxDriveDistanceLastNode);

			Resource.BuildFinal kilometerCost(double kilometerCost);

			Resource.BuildFinal hourCost(double hourCost);

			Resource.BuildFinal fixCost(double fixCost);

			Resource.BuildFinal preWorkDrivingTime(java.time.Duration preWorkDrivingTime);

			Resource.BuildFinal isReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime);

			Resource.BuildFinal isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving);

			Resource.BuildFinal skillEfficiencyFactor(double skillEfficiencyFactor);

			Resource.BuildFinal acceptableOvertime(java.time.Duration acceptableOvertime);

			Resource.BuildFinal strictOvertime(java.time.Duration strictOvertime);

			Resource.BuildFinal acceptableOverdistance(Quantity acceptableOverdistance);

			Resource.BuildFinal strictOverdistance(Quantity strictOverdistance);

			Resource.BuildFinal averageSpeed(double averageSpeed);

			/// <summary>
			/// Qualifications can be given one at a time, as several arguments through params, or
			/// from any Iterable.
			/// </summary>
			Resource.BuildFinal addQualifications(Qualification element);

			Resource.BuildFinal addQualifications(params Qualification[] elements);

			Resource.BuildFinal addAllQualifications(java.lang.Iterable elements);

			Resource.BuildFinal constraints(java.util.List constraints);

			Resource.BuildFinal connectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor);

			/// <summary>
			/// The double overload takes a primitive, while the stored factor is a boxed Double
			/// that may be null.
			/// </summary>
			Resource.BuildFinal co2emissionFactor(double co2emissionFactor);

			Resource.BuildFinal co2emissionFactor(java.util.Optional co2emissionFactor);

			Resource.BuildFinal resourceDepot(java.util.Optional resourceDepot);

			Resource.BuildFinal overallVisitDurationEfficiency(double overallVisitDurationEfficiency);

			Resource build();
		}
	}
}
