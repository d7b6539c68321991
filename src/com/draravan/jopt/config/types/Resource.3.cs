/*
 * Defines the resource configuration type and its builder, which collects values through fluent
 * setters and then constructs an immutable Resource. Each single-valued setter passes that
 * property's current set-state to checkNotIsSet, stores the value, and ORs the property's bit into
 * the shared optBits mask. Repeatable list properties are instead appended to Guava ImmutableList
 * builders with no such check. The static accessors on Builder take the builder as an argument and
 * hand its raw fields and set-flags to code that builds a Resource from it. The Resolve methods on
 * Resource expose the AbstractResource defaults, and DoubleHashCode resolves a Guava hashing
 * routine once and then reuses it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using java.util;
using com.fasterxml.jackson.annotation;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable 109, 465
namespace com.draravan.jopt.config.types
{
	[javax.annotation.ParametersAreNonnullByDefault]
	[javax.annotation.CheckReturnValue]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
	{
		/// <summary>
		/// Computes a hash for a double through Guava's Doubles.hashCode, which gives the same
		/// result as java.lang.Double.hashCode: the 64-bit pattern XORed with its own upper 32
		/// bits, truncated to int. For example, 1.0 has bits 0x3FF0000000000000, so the result is
		/// 0x3FF00000, which is 1072693248.
		/// </summary>
		internal static int DoubleHashCode(double a)
		{
			// The bound method handle is resolved only on first use. After that the cached handle
			// in gsc is reused, so later calls skip the lookup.
			if (gsc == null)
			{
				System.Threading.Volatile.Write(ref gsc, IKVM.Runtime.ByteCodeHelper.DynamicBinderMemberLookup<IKVM.Runtime.MH<double, int>>(6, "com.google.common.primitives.Doubles", "hashCode", "(D)I", gsy()));
			}
			// Calls the cached handle with the argument and returns its int result unchanged.
			return gsc.Invoke(a);
		}

		/// <summary>
		/// Calling through base runs the AbstractResource implementation even if Resource overrides
		/// locationId. Other code can use this to reach the inherited value rather than any
		/// overriding one. The other Resolve methods below follow the same pattern.
		/// </summary>
		internal java.util.Optional ResolveLocationId()
		{
			 return base.locationId();
		}

		internal bool ResolvePostFlexTimeOnlyOnOvertime()
		{
			 return base.postFlexTimeOnlyOnOvertime();
		}

		internal double ResolveKilometerCost()
		{
			 return base.kilometerCost();
		}

		internal double ResolveHourCost()
		{
			 return base.hourCost();
		}

		internal double ResolveFixCost()
		{
			 return base.fixCost();
		}

		/// <summary>
		/// Returns the inherited pre-work driving duration from AbstractResource, bypassing any
		/// override in this class.
		/// </summary>
		internal java.time.Duration ResolvePreWorkDrivingTime()
		{
			 return base.preWorkDrivingTime();
		}

		internal bool ResolveReductionTimeIncludedInTotalWorkingTime()
		{
			 return base.isReductionTimeIncludedInTotalWorkingTime();
		}

		internal bool ResolveReductionTimeOnlyUsedForDriving()
		{
			 return base.isReductionTimeOnlyUsedForDriving();
		}

		internal double ResolveSkillEfficiencyFactor()
		{
			 return base.skillEfficiencyFactor();
		}

		internal java.time.Duration ResolveAcceptableOvertime()
		{
			 return base.acceptableOvertime();
		}

		internal java.time.Duration ResolveStrictOvertime()
		{
			 return base.strictOvertime();
		}

		/// <summary>
		/// Returns the inherited acceptable overdistance as a javax.measure Quantity, with its unit
		/// carried by the object, bypassing any override here.
		/// </summary>
		internal global::javax.measure.Quantity ResolveAcceptableOverdistance()
		{
			 return base.acceptableOverdistance();
		}

		internal global::javax.measure.Quantity ResolveStrictOverdistance()
		{
			 return base.strictOverdistance();
		}

		internal double ResolveAverageSpeed()
		{
			 return base.averageSpeed();
		}

		/// <summary>
		/// Returns the list object from the base implementation directly; no copy is made here.
		/// </summary>
		internal java.util.List ResolveConstraints()
		{
			 return base.constraints();
		}

		internal double ResolveConnectionTimeEfficiencyFactor()
		{
			 return base.connectionTimeEfficiencyFactor();
		}

		/// <summary>
		/// Returns the working-hours map from the base implementation. Because it is a Guava
		/// ImmutableMap, callers cannot modify it.
		/// </summary>
		internal com.google.common.collect.ImmutableMap ResolveWorkingHoursMap()
		{
			 return base.workingHoursMap();
		}

		internal java.util.Optional ResolveResourceDepot()
		{
			 return base.resourceDepot();
		}

		internal double ResolveOverallVisitDurationEfficiency()
		{
			 return base.overallVisitDurationEfficiency();
		}

		/// <summary>
		/// An empty marker type used only as a constructor parameter. It gives the Builder and
		/// Resource constructors distinct signatures, so those constructors are selected by the
		/// parameter's static type rather than by its value.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName, InnerClass(null, Modifiers.Static | Modifiers.Synthetic), EnclosingMethod(null, null, null), Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		internal class BuilderAccessTag : java.lang.Object
		{
			internal BuilderAccessTag()
			{
				
			}
		}

		[Implements(new string[] {"com.draravan.jopt.config.types.Resource$BuildFinal", "com.draravan.jopt.config.types.Resource$IdBuildStage", "com.draravan.jopt.config.types.Resource$MaxDistanceBuildStage", "com.draravan.jopt.config.types.Resource$MaxTimeBuildStage", "com.draravan.jopt.config.types.Resource$PositionBuildStage", "com.draravan.jopt.config.types.Resource$TypeBuildStage"})]
		public sealed partial class Builder : java.lang.Object
		{
			// Ignores the tag entirely and delegates to the parameterless constructor. A null tag
			// is therefore acceptable.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
			internal Builder(BuilderAccessTag tag) : this()
			{
				
			}

			// Sets the acceptable overdistance as a Length Quantity. On serialization, Jackson
			// asks the named filter whether to omit the value.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;"), JsonProperty("acceptableOverdistance"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultQuantityValueMinus1Filter))]
			public Resource.Builder acceptableOverdistance(global::javax.measure.Quantity q)
			{
				// The duplicate-setting guard runs before anything is stored, so a rejected call
				// leaves the previous value and optBits untouched.
				checkNotIsSet(acceptableOverdistanceIsSet(), "acceptableOverdistance");
				// A null argument makes Objects.requireNonNull throw a NullPointerException
				// carrying the property name. The field is therefore never assigned null through
				// this setter.
				acceptableOverdistanceValue = (global::javax.measure.Quantity)java.util.Objects.requireNonNull((object)q, "acceptableOverdistance");
				// Marks the property as supplied. optBits is the single mask that all optional
				// setters in this builder write to.
				optBits |= OPT_BIT_ACCEPTABLE_OVERDISTANCE;
				// Returning the builder itself allows calls to be chained.
				return this;
			}

			// JsonFormat with shape STRING makes Jackson write the Duration as text rather than as
			// a number. The custom include filter decides when the value is left out of the
			// output.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), JsonProperty("acceptableOvertime"), JsonFormat(shape = JsonFormat.Shape.STRING), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationMinus1SecondFilter))]
			public Resource.Builder acceptableOvertime(global::java.time.Duration d)
			{
				checkNotIsSet(acceptableOvertimeIsSet(), "acceptableOvertime");
				// Rejects null with the property name as the message, after the set-state guard
				// has already passed.
				acceptableOvertimeValue = (global::java.time.Duration)java.util.Objects.requireNonNull((object)d, "acceptableOvertime");
				optBits |= OPT_BIT_ACCEPTABLE_OVERTIME;
				return this;
			}

			// This static accessor and the ones after it take the builder explicitly and return
			// one of its fields as is. They give Resource construction code access to the
			// builder's private state, and none of them copy or validate the value.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static string GetKey(Builder builder)
			{
				 return builder.idValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static ResourceType GetResourceKind(Builder builder)
			{
				 return builder.typeValue;
			}

			// Returns the builder's stayOutPolicyDistanceValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetCapacityLimit(Builder builder)
			{
				 return builder.stayOutPolicyDistanceValue;
			}

			// Returns the live list builder, not a snapshot. Anything added to it through
			// addAllCapacity is visible to the caller until the list is built.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetCapacityBuilder(Builder builder)
			{
				 return builder.capacity;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetInitialLoadBuilder(Builder builder)
			{
				 return builder.initialLoad;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetMinDegradedCapacityBuilder(Builder builder)
			{
				 return builder.minDegratedCapacity;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetCapacityDegPerStopBuilder(Builder builder)
			{
				 return builder.capacityDegPerStop;
			}

			// Returns the stored start-reduction-time definition, which may still hold whatever
			// value the field was initialised with if it was never set.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static StartReductionTimeDefinition GetStartReductionTimeDefinition(Builder builder)
			{
				 return builder.startReductionTimeDefinitionValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static StartReductionTimePillarDefinition GetStartReductionTimePillarDefinition(Builder builder)
			{
				 return builder.startReductionTimePillarDefinitionValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static StartReductionTimeIncludeDefinition GetStartReductionTimeIncludeDefinition(Builder builder)
			{
				 return builder.startReductionTimeIncludeDefinitionValue;
			}

			// Returns the builder's flexTimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetReductionTimeSpan(Builder builder)
			{
				 return builder.flexTimeValue;
			}

			// Returns the builder's postFlexTimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetReductionTimePillarSpan(Builder builder)
			{
				 return builder.postFlexTimeValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static Position GetPositionValue(Builder builder)
			{
				 return builder.positionValue;
			}

			// Returns the builder's maxPillarAfterHoursTimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetPreWorkSpan(Builder builder)
			{
				 return builder.maxPillarAfterHoursTimeValue;
			}

			// Returns the builder's maxDriveTimeFirstNodeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetPostWorkSpan(Builder builder)
			{
				 return builder.maxDriveTimeFirstNodeValue;
			}

			// Returns the builder's maxDriveDistanceFirstNodeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetDistanceLimit(Builder builder)
			{
				 return builder.maxDriveDistanceFirstNodeValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetTimeLimit(Builder builder)
			{
				 return builder.maxDriveTimeLastNodeValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetDistanceCap(Builder builder)
			{
				 return builder.maxDriveDistanceLastNodeValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetQualificationsBuilder(Builder builder)
			{
				 return builder.qualifications;
			}

			// The value may be null, because co2emissionFactor stores null when it is given an
			// empty Optional.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static java.lang.Double GetCo2EmissionFactorValue(Builder builder)
			{
				 return builder.co2emissionFactorValue;
			}

			// The Has accessors report whether a property was explicitly supplied. For primitive
			// fields such as doubles and booleans, this is the only way to tell a supplied value
			// apart from an unset one.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasLocationIdFlag(Builder builder)
			{
				 return builder.locationIdIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static java.util.Optional GetLocationIdValue(Builder builder)
			{
				 return builder.locationIdValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasPostFlexTimeFlag(Builder builder)
			{
				 return builder.postFlexTimeOnlyOnOvertimeIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static com.google.common.collect.ImmutableList.Builder GetWorkingHoursBuilder(Builder builder)
			{
				 return builder.workingHours;
			}

			// Returns the builder's postFlexTimeOnlyOnOvertimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool GetReductionFlagA(Builder builder)
			{
				 return builder.postFlexTimeOnlyOnOvertimeValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasKilometerCostFlag(Builder builder)
			{
				 return builder.kilometerCostIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetKilometerCostValue(Builder builder)
			{
				 return builder.kilometerCostValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasHourCostFlag(Builder builder)
			{
				 return builder.hourCostIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetHourCostValue(Builder builder)
			{
				 return builder.hourCostValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasFixCostFlag(Builder builder)
			{
				 return builder.fixCostIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetFixCostValue(Builder builder)
			{
				 return builder.fixCostValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasPreWorkDrivingFlag(Builder builder)
			{
				 return builder.preWorkDrivingTimeIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetPreWorkDrivingSpan(Builder builder)
			{
				 return builder.preWorkDrivingTimeValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasReductionIncludedFlag(Builder builder)
			{
				 return builder.isReductionTimeIncludedInTotalWorkingTimeIsSet();
			}

			// Returns the builder's maxTimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetStrictOvertimeSpan(Builder builder)
			{
				 return builder.maxTimeValue;
			}

			// Returns the builder's reductionTimeIncludedValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool GetReductionOnlyFlag(Builder builder)
			{
				 return builder.reductionTimeIncludedValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasReductionOnlyFlag(Builder builder)
			{
				 return builder.isReductionTimeOnlyUsedForDrivingIsSet();
			}

			// Returns the builder's reductionTimeOnlyForDrivingValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool GetSkillFlag(Builder builder)
			{
				 return builder.reductionTimeOnlyForDrivingValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasSkillEfficiencyFlag(Builder builder)
			{
				 return builder.skillEfficiencyFactorIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetSkillEfficiencyValue(Builder builder)
			{
				 return builder.skillEfficiencyFactorValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasAcceptableOvertimeFlag(Builder builder)
			{
				 return builder.acceptableOvertimeIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetAcceptableOvertimeValue(Builder builder)
			{
				 return builder.acceptableOvertimeValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasStrictOvertimeFlag(Builder builder)
			{
				 return builder.strictOvertimeIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetStrictOvertimeValue(Builder builder)
			{
				 return builder.strictOvertimeValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasAcceptableOverdistanceFlag(Builder builder)
			{
				 return builder.acceptableOverdistanceIsSet();
			}

			// Returns the builder's maxDistanceValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetAcceptableOverdistanceValue(Builder builder)
			{
				 return builder.maxDistanceValue;
			}

			// Returns the builder's acceptableOverdistanceValue field, which is the field that the
			// acceptableOverdistance setter assigns.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetAcceptableOverdistanceField(Builder builder)
			{
				 return builder.acceptableOverdistanceValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasStrictOverdistanceFlag(Builder builder)
			{
				 return builder.strictOverdistanceIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::javax.measure.Quantity GetStrictOverdistanceValue(Builder builder)
			{
				 return builder.strictOverdistanceValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasAverageSpeedFlag(Builder builder)
			{
				 return builder.averageSpeedIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetAverageSpeedValue(Builder builder)
			{
				 return builder.averageSpeedValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasConstraintsFlag(Builder builder)
			{
				 return builder.constraintsIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static java.util.List GetConstraintsValue(Builder builder)
			{
				 return builder.constraintsValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasConnectionTimeFlag(Builder builder)
			{
				 return builder.connectionTimeEfficiencyFactorIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetConnectionTimeValue(Builder builder)
			{
				 return builder.connectionTimeEfficiencyFactorValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasResourceDepotFlag(Builder builder)
			{
				 return builder.resourceDepotIsSet();
			}

			// May return null, because destinationPosition stores null when it is given an empty
			// Optional.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static Position GetDestinationPositionValue(Builder builder)
			{
				 return builder.destinationPositionValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static java.util.Optional GetResourceDepotValue(Builder builder)
			{
				 return builder.resourceDepotValue;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool HasOverallVisitFlag(Builder builder)
			{
				 return builder.overallVisitDurationEfficiencyIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetOverallVisitValue(Builder builder)
			{
				 return builder.overallVisitDurationEfficiencyValue;
			}

			// Returns the builder's stayOutDefinitionValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static StayOutDefinition GetStayOutDefinition(Builder builder)
			{
				 return builder.stayOutDefinitionValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static StayOutCycleDefinition GetStayOutCycleDefinition(Builder builder)
			{
				 return builder.stayOutCycleDefinitionValue;
			}

			// Returns the builder's stayOutPolicyTimeValue field.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static global::java.time.Duration GetStayOutSpan(Builder builder)
			{
				 return builder.stayOutPolicyTimeValue;
			}

			// Appends every element of the iterable in order and keeps duplicates. Unlike the
			// single-valued setters, this has no set-once guard, so repeated calls accumulate
			// values.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllCapacity(java.lang.Iterable i)
			{
				// Guava's ImmutableList.Builder rejects null elements by throwing a
				// NullPointerException. Elements added before the failing one remain in the
				// builder.
				capacity.addAll(i);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllCapacityDegPerStop(java.lang.Iterable i)
			{
				// Appends per-stop degradation values in iteration order, adding to any values
				// from earlier calls.
				capacityDegPerStop.addAll(i);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllInitialLoad(java.lang.Iterable i)
			{
				// Appends initial-load values to any values already collected; the list is not
				// replaced.
				initialLoad.addAll(i);
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllMinDegratedCapacity(java.lang.Iterable i)
			{
				// Appends to the existing list builder rather than replacing it, so earlier values
				// are kept.
				minDegratedCapacity.addAll(i);
				return this;
			}

			// Accepts any iterable of Qualification or its subtypes and appends them in order.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllQualifications(java.lang.Iterable i)
			{
				qualifications.addAll(i);
				return this;
			}

			// Appends WorkingHours entries to the list builder, adding to any entries from earlier
			// calls.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/WorkingHours;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			public Resource.Builder addAllWorkingHours(java.lang.Iterable i)
			{
				workingHours.addAll(i);
				return this;
			}

			// Primitive setter, so no null check is needed. The double is stored as given, and
			// that includes NaN and negative values.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), JsonProperty("averageSpeed"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble22Filter))]
			public Resource.Builder averageSpeed(double d)
			{
				checkNotIsSet(averageSpeedIsSet(), "averageSpeed");
				averageSpeedValue = (double)d;
				optBits |= OPT_BIT_AVERAGE_SPEED;
				return this;
			}

			// Finishes the builder. Because of the Implements list on Builder, the same object
			// stands for every build stage, and this is the final step.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.Resource build()
			{
				// The required-attribute check runs first, so a Resource is constructed only after
				// it has returned.
				checkRequiredAttributes();
				// The null tag is cast only to select the Resource(Builder, BuilderAccessTag)
				// constructor. The new instance is then passed through gsw, and the result of that
				// call is returned.
				return Resource.gsw(new Resource(this, (BuilderAccessTag)null));
			}

			// Takes an Optional. An empty Optional stores null, and a null Optional argument
			// throws a NullPointerException when orElse is called on it.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;"), JsonProperty("co2emissionFactor")]
			public Resource.Builder co2emissionFactor(java.util.Optional o)
			{
				checkNotIsSet(co2emissionFactorIsSet(), "co2emissionFactor");
				// Unwraps the Optional immediately, so the builder keeps a nullable Double rather
				// than the Optional object.
				co2emissionFactorValue = (java.lang.Double)o.orElse((object)null);
				optBits |= OPT_BIT_CO2EMISSION_FACTOR;
				return this;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), JsonProperty("connectionTimeEfficiencyFactor"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter))]
			public Resource.Builder connectionTimeEfficiencyFactor(double d)
			{
				checkNotIsSet(connectionTimeEfficiencyFactorIsSet(), "connectionTimeEfficiencyFactor");
				connectionTimeEfficiencyFactorValue = (double)d;
				optBits |= OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR;
				return this;
			}

			// Stores the caller's list reference as is. Later changes made to that list by the
			// caller are therefore visible through the stored field.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/config/types/Resource$Builder;"), JsonProperty("constraints")]
			public Resource.Builder constraints(java.util.List l)
			{
				checkNotIsSet(constraintsIsSet(), "constraints");
				// A null list is rejected with the message "constraints". Null elements inside the
				// list are not checked here.
				constraintsValue = (java.util.List)java.util.Objects.requireNonNull((object)l, "constraints");
				optBits |= OPT_BIT_CONSTRAINTS;
				return this;
			}

			// The argument may hold any subtype of Position. An empty Optional leaves the stored
			// position null, but the property still counts as set.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/Resource$Builder;"), JsonProperty("destinationPosition")]
			public Resource.Builder destinationPosition(java.util.Optional o)
			{
				checkNotIsSet(destinationPositionIsSet(), "destinationPosition");
				// Unwraps the Optional to a Position, or to null when the Optional is empty.
				destinationPositionValue = (Position)o.orElse((object)null);
				// ORs the literal mask 2 into optBits to record that destinationPosition was
				// supplied, in the same way the named constants do for the other setters.
				optBits |= 2L;
				return this;
			}

			// Stores the fixed cost as a primitive double. The custom include filter decides
			// whether Jackson leaves it out of the serialized output.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), JsonProperty("fixCost"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble0Filter))]
			public Resource.Builder fixCost(double d)
			{
				checkNotIsSet(fixCostIsSet(), "fixCost");
				fixCostValue = (double)d;
				optBits |= OPT_BIT_FIX_COST;
				return this;
			}
		}
	}
}
#pragma warning restore
