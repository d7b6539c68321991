/*
 * Resource.Builder is a strict, staged builder for a resource configuration, shown here as part of
 * the class. It records progress in two bit masks. initBits starts with five bits set, one for
 * each required attribute (id, type, position, maxTime, maxDistance), and a setter clears its bit.
 * optBits starts clear, and each optional setter sets its bit so that a second call throws
 * IllegalStateException. List attributes are collected in ImmutableList builders that only append
 * and never take part in the strict check. Public setters feed the staged interfaces, and the
 * Jackson-annotated Set* and Optional overloads let a deserializer drive the same path.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Collections;
using System.Collections.Concurrent;
using System.Text;
using System.Runtime.InteropServices;


namespace com.draravan.jopt.config.types{
	/// <summary>
	/// <para>Represents the resource config.</para> </summary>
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
	{
		public sealed partial class Builder : global::java.lang.Object, IdBuildStage, TypeBuildStage, PositionBuildStage, MaxTimeBuildStage, MaxDistanceBuildStage, BuildFinal
		{
			/// <summary>
			/// The constructor is private, so instances come only from inside Resource; it arms
			/// every required bit and gives each list attribute an empty builder.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// 31 is 1+2+4+8+16, one bit each for id (1), type (2), position (4), maxTime (8)
				// and maxDistance (16), matching the masks in the *IsSet checks below; building
				// stays blocked until all five are cleared.
				initBits = 31L;
				// List attributes are not strict: every add call appends to these builders in call
				// order, and none of them touches initBits or optBits.
				workingHours = global::com.google.common.collect.ImmutableList.builder();
				capacity = global::com.google.common.collect.ImmutableList.builder();
				initialLoad = global::com.google.common.collect.ImmutableList.builder();
				minDegratedCapacity = global::com.google.common.collect.ImmutableList.builder();
				capacityDegPerStop = global::com.google.common.collect.ImmutableList.builder();
				qualifications = global::com.google.common.collect.ImmutableList.builder();
			}

			/// <summary>
			/// Optional flags test for a set bit in optBits, the opposite sense of the
			/// required-attribute checks, which test for a cleared bit in initBits.
			/// </summary>
			private  bool acceptableOverdistanceIsSet()
			{
				if ((optBits & OPT_BIT_ACCEPTABLE_OVERDISTANCE) == 0L)
					return false;
				return true;
			}

			private  bool acceptableOvertimeIsSet()
			{
				if ((optBits & OPT_BIT_ACCEPTABLE_OVERTIME) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// The primitive is boxed into java.lang.Double before it is appended, so repeated
			/// calls grow the list in order, for example addCapacity(5) then addCapacity(3) gives
			/// [5.0, 3.0].
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addCapacity(double d)
			{
				capacity.add(global::java.lang.Double.valueOf(d));
				return this;
			}

			/// <summary>
			/// The params overload appends the whole array through AsList in one addAll; an empty
			/// array leaves the list unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addCapacity(params double[] darr)
			{
				capacity.addAll((global::java.lang.Iterable)AsList(darr));
				return this;
			}

			/// <summary>
			/// Same append-only pattern as addCapacity, applied to the per-stop degradation list.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addCapacityDegPerStop(double d)
			{
				capacityDegPerStop.add(global::java.lang.Double.valueOf(d));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addCapacityDegPerStop(params double[] darr)
			{
				capacityDegPerStop.addAll((global::java.lang.Iterable)AsList(darr));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addInitialLoad(double d)
			{
				initialLoad.add(global::java.lang.Double.valueOf(d));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addInitialLoad(params double[] darr)
			{
				initialLoad.addAll((global::java.lang.Iterable)AsList(darr));
				return this;
			}

			/// <summary>
			/// Appends to the minimum degraded capacity list; like the other double lists, it is
			/// never checked against capacity here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addMinDegratedCapacity(double d)
			{
				minDegratedCapacity.add(global::java.lang.Double.valueOf(d));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addMinDegratedCapacity(params double[] darr)
			{
				minDegratedCapacity.addAll((global::java.lang.Iterable)AsList(darr));
				return this;
			}

			/// <summary>
			/// Guava's ImmutableList.Builder rejects null elements, so a null qualification fails
			/// at this call rather than at build time.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addQualifications(global::com.draravan.jopt.config.types.Qualification q)
			{
				qualifications.add((object)q);
				return this;
			}

			/// <summary>
			/// The cast to object[] selects the builder's varargs add, so each qualification is
			/// appended on its own rather than the array being stored as one element.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addQualifications(params global::com.draravan.jopt.config.types.Qualification[] qarr)
			{
				qualifications.add((object[])qarr);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addWorkingHours(global::com.draravan.jopt.config.types.WorkingHours wh)
			{
				workingHours.add((object)wh);
				return this;
			}

			/// <summary>
			/// Same varargs forwarding as addQualifications, so every WorkingHours entry is
			/// appended separately in array order.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder addWorkingHours(params global::com.draravan.jopt.config.types.WorkingHours[] wharr)
			{
				workingHours.add((object[])wharr);
				return this;
			}

			private  bool averageSpeedIsSet()
			{
				if ((optBits & OPT_BIT_AVERAGE_SPEED) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Shared guard for every optional single-value setter: when the flag is already set it
			/// throws IllegalStateException naming the attribute, so a value can be assigned only
			/// once per builder.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static  void checkNotIsSet(bool a, string b)
			{
				int i = a ? 1 : 0;
				if (i != 0)
				{
					string str = "Builder of Resource is strict, attribute is already set: " + b;
					throw new global::java.lang.IllegalStateException(str);
				}
			}

			/// <summary>
			/// Any required bit still set in initBits means at least one of the five required
			/// attributes was never given; the exception text comes from
			/// formatRequiredAttributesMessage.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private  void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string str = formatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(str);
				}
			}

			/// <summary>
			/// The argument is a primitive double, so there is no null check, unlike the
			/// object-valued setters; it is stored boxed and then flagged.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder co2emissionFactor(double d)
			{
				checkNotIsSet(co2emissionFactorIsSet(), "co2emissionFactor");
				co2emissionFactorValue = global::java.lang.Double.valueOf(d);
				optBits |= OPT_BIT_CO2EMISSION_FACTOR;
				return this;
			}

			private  bool co2emissionFactorIsSet()
			{
				if ((optBits & OPT_BIT_CO2EMISSION_FACTOR) == 0L)
					return false;
				return true;
			}

			private  bool connectionTimeEfficiencyFactorIsSet()
			{
				if ((optBits & OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR) == 0L)
					return false;
				return true;
			}

			private  bool constraintsIsSet()
			{
				if ((optBits & OPT_BIT_CONSTRAINTS) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// destinationPosition uses the literal optBits mask 2; requireNonNull throws
			/// NullPointerException with the message "destinationPosition" before either the field
			/// or the flag changes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder destinationPosition(global::com.draravan.jopt.config.types.Position p)
			{
				checkNotIsSet(destinationPositionIsSet(), "destinationPosition");
				destinationPositionValue = (global::com.draravan.jopt.config.types.Position)global::java.util.Objects.requireNonNull((object)p, "destinationPosition");
				optBits |= 2L;
				return this;
			}

			private  bool destinationPositionIsSet()
			{
				if ((optBits & 2L) == 0L)
					return false;
				return true;
			}

			private  bool fixCostIsSet()
			{
				if ((optBits & OPT_BIT_FIX_COST) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Order matters: the strict check runs first, then the null check, and the flag is set
			/// only after a value is stored, so a rejected argument leaves the builder as it was.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder flexTime(global::java.time.Duration d)
			{
				checkNotIsSet(flexTimeIsSet(), "flexTime");
				flexTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "flexTime");
				optBits |= OPT_BIT_FLEX_TIME;
				return this;
			}

			private  bool flexTimeIsSet()
			{
				if ((optBits & OPT_BIT_FLEX_TIME) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Missing names are gathered in a fixed order and shown through ArrayList.toString.
			/// For example, after only id and type are set, initBits is 31 &amp; ~1 &amp; ~2 = 28,
			/// and the message ends with "[position, maxTime, maxDistance]".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private  string formatRequiredAttributesMessage()
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				if (!idIsSet())
					arrayList.add((object)"id");
				if (!typeIsSet())
					arrayList.add((object)"type");
				if (!positionIsSet())
					arrayList.add((object)"position");
				if (!maxTimeIsSet())
					arrayList.add((object)"maxTime");
				if (!maxDistanceIsSet())
					arrayList.add((object)"maxDistance");
				return new global::java.lang.StringBuilder("Cannot build Resource, some of required attributes are not set ").append((object)arrayList).toString();
			}

			private  bool hourCostIsSet()
			{
				if ((optBits & OPT_BIT_HOUR_COST) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Required attributes use inverted logic: a cleared bit in initBits means the value
			/// was supplied, so this returns true when bit 1 is zero.
			/// </summary>
			private  bool idIsSet()
			{
				if ((initBits & 1L) == 0L)
					return true;
				return false;
			}

			private  bool isReductionTimeIncludedInTotalWorkingTimeIsSet()
			{
				if ((optBits & OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME) == 0L)
					return false;
				return true;
			}

			private  bool isReductionTimeOnlyUsedForDrivingIsSet()
			{
				if ((optBits & OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING) == 0L)
					return false;
				return true;
			}

			private  bool kilometerCostIsSet()
			{
				if ((optBits & OPT_BIT_KILOMETER_COST) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Bit 1 here lives in optBits, so it is independent of the id bit with the same value
			/// in initBits.
			/// </summary>
			private  bool locationIdIsSet()
			{
				if ((optBits & 1L) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// maxDistance owns the highest required bit, 16; it counts as set once that bit has
			/// been cleared.
			/// </summary>
			private  bool maxDistanceIsSet()
			{
				if ((initBits & 16L) == 0L)
					return true;
				return false;
			}

			/// <summary>
			/// The Signature attribute keeps the Java generic type Quantity&lt;Length&gt;, but the
			/// .NET parameter is the raw Quantity, so the length dimension is not enforced by this
			/// signature.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder maxDriveDistanceFirstNode(global::javax.measure.Quantity q)
			{
				checkNotIsSet(maxDriveDistanceFirstNodeIsSet(), "maxDriveDistanceFirstNode");
				maxDriveDistanceFirstNodeValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)q, "maxDriveDistanceFirstNode");
				optBits |= OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE;
				return this;
			}

			private  bool maxDriveDistanceFirstNodeIsSet()
			{
				if ((optBits & OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE) == 0L)
					return false;
				return true;
			}

			[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder maxDriveDistanceLastNode(global::javax.measure.Quantity q)
			{
				// Mirrors maxDriveDistanceFirstNode with its own flag, so the first-node and
				// last-node limits can each be set once, independently.
				checkNotIsSet(maxDriveDistanceLastNodeIsSet(), "maxDriveDistanceLastNode");
				maxDriveDistanceLastNodeValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)q, "maxDriveDistanceLastNode");
				optBits |= OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE;
				return this;
			}

			private  bool maxDriveDistanceLastNodeIsSet()
			{
				if ((optBits & OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Duration arguments follow the same check, null-reject, store and flag sequence as
			/// the other strict setters.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder maxDriveTimeFirstNode(global::java.time.Duration d)
			{
				checkNotIsSet(maxDriveTimeFirstNodeIsSet(), "maxDriveTimeFirstNode");
				maxDriveTimeFirstNodeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "maxDriveTimeFirstNode");
				optBits |= OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE;
				return this;
			}

			private  bool maxDriveTimeFirstNodeIsSet()
			{
				if ((optBits & OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE) == 0L)
					return false;
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder maxDriveTimeLastNode(global::java.time.Duration d)
			{
				checkNotIsSet(maxDriveTimeLastNodeIsSet(), "maxDriveTimeLastNode");
				maxDriveTimeLastNodeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "maxDriveTimeLastNode");
				optBits |= OPT_BIT_MAX_DRIVE_TIME_LAST_NODE;
				return this;
			}

			private  bool maxDriveTimeLastNodeIsSet()
			{
				if ((optBits & OPT_BIT_MAX_DRIVE_TIME_LAST_NODE) == 0L)
					return false;
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder maxPillarAfterHoursTime(global::java.time.Duration d)
			{
				checkNotIsSet(maxPillarAfterHoursTimeIsSet(), "maxPillarAfterHoursTime");
				maxPillarAfterHoursTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "maxPillarAfterHoursTime");
				optBits |= OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME;
				return this;
			}

			private  bool maxPillarAfterHoursTimeIsSet()
			{
				if ((optBits & OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// The maxTime required bit is 8 in initBits; this is a different field from the
			/// optBits flag with the same value used by stayOutCycleDefinition.
			/// </summary>
			private  bool maxTimeIsSet()
			{
				if ((initBits & 8L) == 0L)
					return true;
				return false;
			}

			private  bool overallVisitDurationEfficiencyIsSet()
			{
				if ((optBits & OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// The position required bit is 4; it is checked in the same cleared-means-set sense as
			/// id and type.
			/// </summary>
			private  bool positionIsSet()
			{
				if ((initBits & 4L) == 0L)
					return true;
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder postFlexTime(global::java.time.Duration d)
			{
				checkNotIsSet(postFlexTimeIsSet(), "postFlexTime");
				postFlexTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "postFlexTime");
				optBits |= OPT_BIT_POST_FLEX_TIME;
				return this;
			}

			private  bool postFlexTimeIsSet()
			{
				if ((optBits & OPT_BIT_POST_FLEX_TIME) == 0L)
					return false;
				return true;
			}

			private  bool postFlexTimeOnlyOnOvertimeIsSet()
			{
				if ((optBits & OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME) == 0L)
					return false;
				return true;
			}

			private  bool preWorkDrivingTimeIsSet()
			{
				if ((optBits & OPT_BIT_PRE_WORK_DRIVING_TIME) == 0L)
					return false;
				return true;
			}

			private  bool resourceDepotIsSet()
			{
				if ((optBits & OPT_BIT_RESOURCE_DEPOT) == 0L)
					return false;
				return true;
			}

			private  bool skillEfficiencyFactorIsSet()
			{
				if ((optBits & OPT_BIT_SKILL_EFFICIENCY_FACTOR) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// Each of the three start-reduction definitions has its own flag, so setting one does
			/// not block the others.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder startReductionTimeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeDefinition srtd)
			{
				checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
				startReductionTimeDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)global::java.util.Objects.requireNonNull((object)srtd, "startReductionTimeDefinition");
				optBits |= OPT_BIT_START_REDUCTION_TIME_DEFINITION;
				return this;
			}

			private  bool startReductionTimeDefinitionIsSet()
			{
				if ((optBits & OPT_BIT_START_REDUCTION_TIME_DEFINITION) == 0L)
					return false;
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder startReductionTimeIncludeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition srtid)
			{
				checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
				startReductionTimeIncludeDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)global::java.util.Objects.requireNonNull((object)srtid, "startReductionTimeIncludeDefinition");
				optBits |= OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
				return this;
			}

			private  bool startReductionTimeIncludeDefinitionIsSet()
			{
				if ((optBits & OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION) == 0L)
					return false;
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder startReductionTimePillarDefinition(global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition srtpd)
			{
				checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
				startReductionTimePillarDefinitionValue = (global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition)global::java.util.Objects.requireNonNull((object)srtpd, "startReductionTimePillarDefinition");
				optBits |= OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
				return this;
			}

			private  bool startReductionTimePillarDefinitionIsSet()
			{
				if ((optBits & OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// stayOutCycleDefinition uses the literal optBits mask 8; stayOutDefinition uses 4 and
			/// stayOutPolicyTime 16, so together with 1 and 2 the low five optBits are fixed
			/// literals.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder stayOutCycleDefinition(global::com.draravan.jopt.config.types.StayOutCycleDefinition socd)
			{
				checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
				stayOutCycleDefinitionValue = (global::com.draravan.jopt.config.types.StayOutCycleDefinition)global::java.util.Objects.requireNonNull((object)socd, "stayOutCycleDefinition");
				optBits |= 8L;
				return this;
			}

			private  bool stayOutCycleDefinitionIsSet()
			{
				if ((optBits & 8L) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// The stay-out definition flag is the literal 4; it is guarded once like every other
			/// optional single value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder stayOutDefinition(global::com.draravan.jopt.config.types.StayOutDefinition sod)
			{
				checkNotIsSet(stayOutDefinitionIsSet(), "stayOutDefinition");
				stayOutDefinitionValue = (global::com.draravan.jopt.config.types.StayOutDefinition)global::java.util.Objects.requireNonNull((object)sod, "stayOutDefinition");
				optBits |= 4L;
				return this;
			}

			private  bool stayOutDefinitionIsSet()
			{
				if ((optBits & 4L) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// This Quantity overload and the Optional overload below share one flag, so a call to
			/// either blocks a later call to both.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder stayOutPolicyDistance(global::javax.measure.Quantity q)
			{
				checkNotIsSet(stayOutPolicyDistanceIsSet(), "stayOutPolicyDistance");
				stayOutPolicyDistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)q, "stayOutPolicyDistance");
				optBits |= OPT_BIT_STAY_OUT_POLICY_DISTANCE;
				return this;
			}

			private  bool stayOutPolicyDistanceIsSet()
			{
				if ((optBits & OPT_BIT_STAY_OUT_POLICY_DISTANCE) == 0L)
					return false;
				return true;
			}

			/// <summary>
			/// The Duration overload shares flag 16 with the Optional overload of
			/// stayOutPolicyTime, so only one of them can succeed per builder.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public  Resource.Builder stayOutPolicyTime(global::java.time.Duration d)
			{
				checkNotIsSet(stayOutPolicyTimeIsSet(), "stayOutPolicyTime");
				stayOutPolicyTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "stayOutPolicyTime");
				optBits |= 16L;
				return this;
			}

			private  bool stayOutPolicyTimeIsSet()
			{
				if ((optBits & 16L) == 0L)
					return false;
				return true;
			}

			private  bool strictOverdistanceIsSet()
			{
				if ((optBits & OPT_BIT_STRICT_OVERDISTANCE) == 0L)
					return false;
				return true;
			}

			private  bool strictOvertimeIsSet()
			{
				if ((optBits & OPT_BIT_STRICT_OVERTIME) == 0L)
					return false;
				return true;
			}

			private  bool typeIsSet()
			{
				if ((initBits & 2L) == 0L)
					return true;
				return false;
			}


			/// <summary>
			/// Hidden from editor completion and bound to the JSON property "id", so Jackson can
			/// set id through this method; it only forwards to id and returns the next stage.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "id")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Resource.TypeBuildStage SetId(string str)
			{
				return this.id(str);
			}

			/// <summary>
			/// Jackson entry for "type"; it forwards to type, whose Builder result is returned as
			/// the PositionBuildStage the Builder implements.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "type")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Resource.PositionBuildStage SetType(global::com.draravan.jopt.config.types.ResourceType rt)
			{
				return this.type(rt);
			}

			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "position")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Resource.MaxTimeBuildStage SetPosition(global::com.draravan.jopt.config.types.Position p)
			{
				return this.position(p);
			}

			/// <summary>
			/// JsonFormat with STRING shape tells Jackson to read maxTime as a text Duration before
			/// it is forwarded to maxTime.
			/// </summary>
			[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "maxTime")]
			[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Resource.MaxDistanceBuildStage SetMaxTime(global::java.time.Duration d)
			{
				return this.maxTime(d);
			}

			/// <summary>
			/// An empty Optional is stored as null, yet the flag is still set, so the attribute
			/// counts as assigned and any later setter call for it throws.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "stayOutPolicyDistance")]
			public  Resource.Builder stayOutPolicyDistance(global::java.util.Optional o)
			{
				checkNotIsSet(stayOutPolicyDistanceIsSet(), "stayOutPolicyDistance");
				stayOutPolicyDistanceValue = (global::javax.measure.Quantity)o.orElse((object)null);
				optBits |= OPT_BIT_STAY_OUT_POLICY_DISTANCE;
				return this;
			}

			/// <summary>
			/// Same Optional handling as stayOutPolicyDistance: an empty value stores null and
			/// still consumes flag 16.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "stayOutPolicyTime")]
			public  Resource.Builder stayOutPolicyTime(global::java.util.Optional o)
			{
				checkNotIsSet(stayOutPolicyTimeIsSet(), "stayOutPolicyTime");
				stayOutPolicyTimeValue = (global::java.time.Duration)o.orElse((object)null);
				optBits |= 16L;
				return this;
			}

			/// <summary>
			/// The JsonInclude annotation leaves serialization of this property to the named custom
			/// value filter; the setter itself only rejects null and enforces single assignment.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonInclude(valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultQuantityValueMinus1Filter), value = global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "strictOverdistance")]
			public  Resource.Builder strictOverdistance(global::javax.measure.Quantity q)
			{
				checkNotIsSet(strictOverdistanceIsSet(), "strictOverdistance");
				strictOverdistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)q, "strictOverdistance");
				optBits |= OPT_BIT_STRICT_OVERDISTANCE;
				return this;
			}

			/// <summary>
			/// Serialized as a string-shaped Duration and included according to its own custom
			/// filter; otherwise it behaves like the other strict Duration setters.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonInclude(valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationMinus1SecondFilter), value = global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
			[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "strictOvertime")]
			public  Resource.Builder strictOvertime(global::java.time.Duration d)
			{
				checkNotIsSet(strictOvertimeIsSet(), "strictOvertime");
				strictOvertimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)d, "strictOvertime");
				optBits |= OPT_BIT_STRICT_OVERTIME;
				return this;
			}

			/// <summary>
			/// Setting type clears its required bit instead of setting an optional one; typeIsSet
			/// then reports true, so a second call fails in checkNotIsSet.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "type")]
			public  Resource.Builder type(global::com.draravan.jopt.config.types.ResourceType rt)
			{
				checkNotIsSet(typeIsSet(), "type");
				typeValue = (global::com.draravan.jopt.config.types.ResourceType)global::java.util.Objects.requireNonNull((object)rt, "type");
				// -3L is ~2L, so this clears only the type bit. For example, starting from 31 it
				// leaves 29, and if id was already set it turns 30 into 28.
				initBits &= -3L;
				return this;
			}
		}
	}
}
