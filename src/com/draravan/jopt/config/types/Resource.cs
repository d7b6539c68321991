/*
 * Holds one resource's optimization settings and exposes each one through a Jackson-annotated
 * getter. The JSON property names, the string shape for durations and the inclusion filters are
 * declared on these accessors rather than on the fields. Most scalar getters, and a few others,
 * first check initShim and, while it is non-null, return its value instead of the stored field.
 * The remaining getters read the stored field directly. Nullable settings are wrapped with
 * Optional.ofNullable, so a null field reads as an empty Optional. Every getter is a sealed
 * override of AbstractOptimizationConfig.AbstractResource, so code holding the base type gets
 * these values.
 */
using System;
using java.time;
using javax.annotation;
using javax.measure;
using javax.measure.quantity;
using com.fasterxml.jackson.annotation;
using Include = com.fasterxml.jackson.annotation.JsonInclude.Include;

namespace com.draravan.jopt.config.types
{

	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{

		/// <summary>
		/// Returned straight from the stored field with no initShim check, as are position, maxTime
		/// and maxDistance.
		/// </summary>
		[JsonProperty("id")]
		public sealed override string id()
		{
			return this.idValue;
		}


		[JsonProperty("position")]
		public sealed override Position position()
		{
			return this.positionValue;
		}

		/// <summary>
		/// Include.CUSTOM makes Jackson create the filter class and call its equals with the
		/// property value. When that returns true, the property is left out of the output, so a
		/// value matching the filter's default is not written.
		/// </summary>
		[JsonProperty("fixCost")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble0Filter))]
		public sealed override double fixCost()
		{
			// initShim is read once into a local so that the null check and the call use the same
			// reference. Reading the field twice could see it cleared in between, and the call
			// would then fail on null.
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.fixCost();
		  }
		  return this.fixCostValue;
		}

		[JsonProperty("hourCost")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
		public sealed override double hourCost()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.hourCost();
		  }
		  return this.hourCostValue;
		}

		[JsonProperty("kilometerCost")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
		public sealed override double kilometerCost()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.kilometerCost();
		  }
		  return this.kilometerCostValue;
		}

		[JsonProperty("co2emissionFactor")]
		public sealed override java.util.Optional co2emissionFactor()
		{
			// A null stored factor becomes an empty Optional rather than null, so callers never
			// receive null from this getter.
			return java.util.Optional.ofNullable(this.co2EmissionFactorValue);
		}

		/// <summary>
		/// Shape.STRING makes the Duration serialize as a text value instead of a number.
		/// </summary>
		[JsonProperty("maxTime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Duration maxTime()
		{
			return this.maxTimeValue;
		}

		[JsonProperty("maxDistance")]
		public sealed override Quantity maxDistance()
		{
			return this.maxDistanceValue;
		}

		/// <summary>
		/// Uses its own filter class, separate from the cost getters, so the default value that
		/// suppresses output can differ for each setting.
		/// </summary>
		[JsonProperty("averageSpeed")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble22Filter))]
		public sealed override double averageSpeed()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.averageSpeed();
		  }
		  return this.averageSpeedValue;
		}

		/// <summary>
		/// The inclusion filter decides whether the property is written at all, and the string
		/// shape decides how the Duration looks when it is written.
		/// </summary>
		[JsonProperty("acceptableOvertime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationMinus1SecondFilter))]
		public sealed override Duration acceptableOvertime()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.acceptableOvertime();
		  }
		  return this.acceptableOvertimeValue;
		}

		/// <summary>
		/// Goes through initShim like the scalar costs, even though the value is a Quantity object
		/// rather than a primitive.
		/// </summary>
		[JsonProperty("acceptableOverdistance")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultQuantityValueMinus1Filter))]
		public sealed override Quantity acceptableOverdistance()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.acceptableOverdistance();
		  }
		  return this.acceptableOverdistanceValue;
		}

		/// <summary>
		/// Both the nullable wrapping and the string shape apply here, so an unset flex time is
		/// returned as an empty Optional rather than null.
		/// </summary>
		[JsonProperty("flexTime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override java.util.Optional flexTime()
		{
			return java.util.Optional.ofNullable(this.flexTimeValue);
		}

		[JsonProperty("maxDriveDistanceFirstNode")]
		public sealed override java.util.Optional maxDriveDistanceFirstNode()
		{
			return java.util.Optional.ofNullable(this.maxDriveDistanceFirstNodeValue);
		}

		[JsonProperty("maxDriveTimeFirstNode")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override java.util.Optional maxDriveTimeFirstNode()
		{
			return java.util.Optional.ofNullable(this.maxDriveTimeFirstNodeValue);
		}

		[JsonProperty("maxDriveDistanceLastNode")]
		public sealed override java.util.Optional maxDriveDistanceLastNode()
		{
			return java.util.Optional.ofNullable(this.maxDriveDistanceLastNodeValue);
		}

		[JsonProperty("maxDriveTimeLastNode")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override java.util.Optional maxDriveTimeLastNode()
		{
			return java.util.Optional.ofNullable(this.maxDriveTimeLastNodeValue);
		}

		[JsonProperty("maxPillarAfterHoursTime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override java.util.Optional maxPillarAfterHoursTime()
		{
			return java.util.Optional.ofNullable(this.maxPillarAfterHoursTimeValue);
		}

		/// <summary>
		/// Initial load and the capacity lists always come
		/// from stored values, never from initShim.
		/// </summary>
		[JsonProperty("initialLoad")]
		public sealed override com.google.common.collect.ImmutableList initialLoad()
		{
			return this.initialLoadValue;
		}

		[JsonProperty("capacity")]
		public sealed override com.google.common.collect.ImmutableList capacity()
		{
			// Read only from the stored field, like the other capacity lists, so initShim never
			// changes what this returns.
			return this.capacityValue;
		}

		[JsonProperty("capacityDegPerStop")]
		public sealed override com.google.common.collect.ImmutableList capacityDegPerStop()
		{
			return this.capacityDegPerStopValue;
		}

		[JsonProperty("minDegratedCapacity")]
		public sealed override com.google.common.collect.ImmutableList minDegratedCapacity()
		{
			return this.minDegratedCapacityValue;
		}

		[JsonProperty("destinationPosition")]
		public sealed override java.util.Optional destinationPosition()
		{
			// An absent destination is returned as an empty Optional, so no destination is
			// distinguished from a set one without any null check.
			return java.util.Optional.ofNullable(this.destinationPositionValue);
		}

		/// <summary>
		/// Combines the initShim lookup, the string shape and a Duration-specific filter. Until
		/// initShim is cleared, the shim alone decides the value that gets serialized and filtered.
		/// </summary>
		[JsonProperty("preWorkDrivingTime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
		public sealed override Duration preWorkDrivingTime()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.preWorkDrivingTime();
		  }
		  return this.preWorkDrivingTimeValue;
		}

		[JsonProperty("connectionTimeEfficiencyFactor")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
		public sealed override double connectionTimeEfficiencyFactor()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.connectionTimeEfficiencyFactor();
		  }
		  return this.connectionTimeEfficiencyFactorValue;
		}

		[JsonProperty("resourceDepot")]
		public sealed override java.util.Optional resourceDepot()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  // Both the shim's value and the stored field are already Optional, so unlike the
			  // other Optional getters nothing is wrapped with ofNullable here.
			  return @as.resourceDepot();
		  }
		  return this.resourceDepotValue;
		}

		[JsonProperty("skillEfficiencyFactor")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
		public sealed override double skillEfficiencyFactor()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.skillEfficiencyFactor();
		  }
		  return this.skillEfficiencyFactorValue;
		}

		[JsonProperty("overallVisitDurationEfficiency")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
		public sealed override double overallVisitDurationEfficiency()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.overallVisitDurationEfficiency();
		  }
		  return this.overallVisitDurationEfficiencyValue;
		}

		[JsonProperty("startReductionTimeDefinition")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultStartReductionTimeDefinitionFilter))]
		public sealed override java.util.Optional startReductionTimeDefinition()
		{
			// Wrapped on every call, so each call returns a new Optional around the same stored
			// definition.
			return java.util.Optional.ofNullable(this.startReductionTimeDefinitionValue);
		}

		[JsonProperty("isReductionTimeOnlyUsedForDriving")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
		public sealed override bool isReductionTimeOnlyUsedForDriving()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  // While initShim is set, the shim's answer is returned even if the stored flag holds
			  // something else.
			  return @as.isReductionTimeOnlyUsedForDriving();
		  }
		  return this.isReductionTimeOnlyUsedForDrivingValue;
		}

		/// <summary>
		/// No inclusion filter is declared, so whether this flag is written depends only on the
		/// mapper's inclusion setting.
		/// </summary>
		[JsonProperty("isReductionTimeIncludedInTotalWorkingTime")]
		public sealed override bool isReductionTimeIncludedInTotalWorkingTime()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.isReductionTimeIncludedInTotalWorkingTime();
		  }
		  return this.isReductionTimeIncludedInTotalWorkingTimeValue;
		}

		[JsonProperty("postFlexTime")]
		[JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override java.util.Optional postFlexTime()
		{
			// Reads the stored field with no initShim check, unlike the boolean flag that follows.
			return java.util.Optional.ofNullable(this.postFlexTimeValue);
		}

		[JsonProperty("postFlexTimeOnlyOnOvertime")]
		[JsonInclude(value = Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
		public sealed override bool postFlexTimeOnlyOnOvertime()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.postFlexTimeOnlyOnOvertime();
		  }
		  return this.postFlexTimeOnlyOnOvertimeValue;
		}

		/// <summary>
		/// Unlike qualifications and the capacity lists, this getter goes through initShim, so its
		/// result can differ from constraintsValue while the shim is set.
		/// </summary>
		[JsonProperty("constraints")]
		public sealed override java.util.List constraints()
		{
			InitShim @as;
		  if ((@as = this.initShim) != null)
		  {
			  return @as.constraints();
		  }
		  return this.constraintsValue;
		}

		[JsonProperty("qualifications")]
		public sealed override com.google.common.collect.ImmutableList qualifications()
		{
			// Read straight from the stored field, so the result does not depend on initShim.
			return this.qualificationsValue;
		}
	}
}
