/*
 * Holds one working-hours window: required begin and end Instants and a required ZoneId, thirteen
 * optional settings each wrapped in java.util.Optional, and three boolean flags. The Builder
 * collects the values and rejects null in each reference setter. build requires begin, end and
 * zoneId through RequiredAttributes.check. The private constructor turns every unset Optional into
 * Optional.empty(), fills every unset flag from the base class's own default, and calls the
 * inherited check() last.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractWorkingHours, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class WorkingHours : AbstractOptimizationConfig.AbstractWorkingHours
	{
		/// <summary>
		/// Required, since build refuses a Builder without it, so a built value never has a null
		/// begin.
		/// </summary>
		private readonly Instant beginValue;

		private readonly Instant endValue;

		/// <summary>
		/// Optional of Duration, per its Signature, and empty when never set.
		/// </summary>
		private readonly Optional localFlexTimeValue;

		private readonly Optional localPostFlexTimeValue;

		/// <summary>
		/// Optional of a javax.measure Quantity of Length, so the quantity carries its own unit.
		/// </summary>
		private readonly Optional maxDistanceValue;

		private readonly Optional maxLocalPillarAfterHoursTimeValue;

		private readonly Optional maxTimeValue;

		/// <summary>
		/// Optional of a list of Constraint, the same content type as workingHoursConstraints; the
		/// two are stored, compared and printed as separate fields.
		/// </summary>
		private readonly Optional multiWorkingHoursConstraintsValue;

		private readonly Optional nodeColorCapacitiesValue;

		private readonly Optional qualificationsValue;

		private readonly Optional startReductionTimeDefinitionValue;

		private readonly Optional startReductionTimeIncludeDefinitionValue;

		private readonly Optional startReductionTimePillarDefinitionValue;

		private readonly Optional stayOutCycleDefinitionValue;

		private readonly Optional workingHoursConstraintsValue;

		/// <summary>
		/// Required together with begin and end.
		/// </summary>
		private readonly ZoneId zoneIdValue;

		/// <summary>
		/// Unlike the Optionals, these three flags take their default from the base class rather
		/// than a fixed empty value.
		/// </summary>
		private readonly bool isAvailableForStayValue;

		private readonly bool isClosedRouteValue;

		private readonly bool localPostFlexTimeOnlyOnOvertimeValue;

		private WorkingHours(WorkingHours.Builder builder)
		{
			// begin, end and zoneId need no default, because build has already required them.
			beginValue = builder.beginValue;
			endValue = builder.endValue;
			// Null here means the setter was never called, since each setter rejects a null
			// Optional, so Optional.empty() then marks the setting as absent.
			localFlexTimeValue = builder.localFlexTimeValue ?? Optional.empty();
			localPostFlexTimeValue = builder.localPostFlexTimeValue ?? Optional.empty();
			maxDistanceValue = builder.maxDistanceValue ?? Optional.empty();
			maxLocalPillarAfterHoursTimeValue = builder.maxLocalPillarAfterHoursTimeValue ?? Optional.empty();
			maxTimeValue = builder.maxTimeValue ?? Optional.empty();
			multiWorkingHoursConstraintsValue = builder.multiWorkingHoursConstraintsValue ?? Optional.empty();
			nodeColorCapacitiesValue = builder.nodeColorCapacitiesValue ?? Optional.empty();
			qualificationsValue = builder.qualificationsValue ?? Optional.empty();
			startReductionTimeDefinitionValue = builder.startReductionTimeDefinitionValue ?? Optional.empty();
			startReductionTimeIncludeDefinitionValue = builder.startReductionTimeIncludeDefinitionValue ?? Optional.empty();
			startReductionTimePillarDefinitionValue = builder.startReductionTimePillarDefinitionValue ?? Optional.empty();
			stayOutCycleDefinitionValue = builder.stayOutCycleDefinitionValue ?? Optional.empty();
			workingHoursConstraintsValue = builder.workingHoursConstraintsValue ?? Optional.empty();
			zoneIdValue = builder.zoneIdValue;
			// base. reaches the inherited isAvailableForStay(), not the sealed override, which
			// would read this still-unset field. A Builder that never called isAvailableForStay
			// gets the abstract class's default, while isAvailableForStay(false) keeps false.
			isAvailableForStayValue = builder.isAvailableForStayValue ?? base.isAvailableForStay();
			// Same pattern: the explicit value if one was set, otherwise the inherited default.
			isClosedRouteValue = builder.isClosedRouteValue ?? base.isClosedRoute();
			// Same fallback to the inherited default; setting it to false on the Builder still
			// overrides that default.
			localPostFlexTimeOnlyOnOvertimeValue = builder.localPostFlexTimeOnlyOnOvertimeValue ?? base.localPostFlexTimeOnlyOnOvertime();
			// Runs last, so it sees every default already applied, the same values the getters
			// return.
			check();
		}

		[JsonProperty("begin")]
		public sealed override Instant begin()
		{
			return beginValue;
		}

		[JsonProperty("end")]
		public sealed override Instant end()
		{
			return endValue;
		}

		/// <summary>
		/// Raw Optional in C#; the Signature attribute records its Java content type, here
		/// Duration.
		/// </summary>
		[JsonProperty("localFlexTime")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional localFlexTime()
		{
			return localFlexTimeValue;
		}

		[JsonProperty("localPostFlexTime")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional localPostFlexTime()
		{
			return localPostFlexTimeValue;
		}

		/// <summary>
		/// The Quantity of Length content is recorded only in the Signature, because the C# return
		/// type is a raw Optional.
		/// </summary>
		[JsonProperty("maxDistance")]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public sealed override Optional maxDistance()
		{
			return maxDistanceValue;
		}

		[JsonProperty("maxLocalPillarAfterHoursTime")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional maxLocalPillarAfterHoursTime()
		{
			return maxLocalPillarAfterHoursTimeValue;
		}

		[JsonProperty("maxTime")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional maxTime()
		{
			return maxTimeValue;
		}

		[JsonProperty("multiWorkingHoursConstraints")]
		[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;")]
		public sealed override Optional multiWorkingHoursConstraints()
		{
			return multiWorkingHoursConstraintsValue;
		}

		[JsonProperty("nodeColorCapacities")]
		[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;>;")]
		public sealed override Optional nodeColorCapacities()
		{
			return nodeColorCapacitiesValue;
		}

		[JsonProperty("qualifications")]
		[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;>;")]
		public sealed override Optional qualifications()
		{
			return qualificationsValue;
		}

		[JsonProperty("startReductionTimeDefinition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;")]
		public sealed override Optional startReductionTimeDefinition()
		{
			return startReductionTimeDefinitionValue;
		}

		[JsonProperty("startReductionTimeIncludeDefinition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;")]
		public sealed override Optional startReductionTimeIncludeDefinition()
		{
			return startReductionTimeIncludeDefinitionValue;
		}

		[JsonProperty("startReductionTimePillarDefinition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;")]
		public sealed override Optional startReductionTimePillarDefinition()
		{
			return startReductionTimePillarDefinitionValue;
		}

		[JsonProperty("stayOutCycleDefinition")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;")]
		public sealed override Optional stayOutCycleDefinition()
		{
			return stayOutCycleDefinitionValue;
		}

		[JsonProperty("workingHoursConstraints")]
		[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;")]
		public sealed override Optional workingHoursConstraints()
		{
			return workingHoursConstraintsValue;
		}

		/// <summary>
		/// Never null on a built value, because build requires it.
		/// </summary>
		[JsonProperty("zoneId")]
		public sealed override ZoneId zoneId()
		{
			return zoneIdValue;
		}

		[JsonProperty("isAvailableForStay")]
		public sealed override bool isAvailableForStay()
		{
			return isAvailableForStayValue;
		}

		[JsonProperty("isClosedRoute")]
		public sealed override bool isClosedRoute()
		{
			return isClosedRouteValue;
		}

		[JsonProperty("localPostFlexTimeOnlyOnOvertime")]
		public sealed override bool localPostFlexTimeOnlyOnOvertime()
		{
			return localPostFlexTimeOnlyOnOvertimeValue;
		}

		public static WorkingHours.Builder builder()
		{
			return new WorkingHours.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Instants compare by exact moment and ZoneId by its ID, so ZoneId.of("UTC") and
			// ZoneOffset.UTC are not equal here even though they keep the same time. Optionals
			// compare by content and the flags with ==.
			return obj is WorkingHours that && Objects.equals(beginValue, that.beginValue) && Objects.equals(endValue, that.endValue) && localFlexTimeValue.equals(that.localFlexTimeValue) && localPostFlexTimeValue.equals(that.localPostFlexTimeValue) && maxDistanceValue.equals(that.maxDistanceValue) && maxLocalPillarAfterHoursTimeValue.equals(that.maxLocalPillarAfterHoursTimeValue) && maxTimeValue.equals(that.maxTimeValue) && multiWorkingHoursConstraintsValue.equals(that.multiWorkingHoursConstraintsValue) && nodeColorCapacitiesValue.equals(that.nodeColorCapacitiesValue) && qualificationsValue.equals(that.qualificationsValue) && startReductionTimeDefinitionValue.equals(that.startReductionTimeDefinitionValue) && startReductionTimeIncludeDefinitionValue.equals(that.startReductionTimeIncludeDefinitionValue) && startReductionTimePillarDefinitionValue.equals(that.startReductionTimePillarDefinitionValue) && stayOutCycleDefinitionValue.equals(that.stayOutCycleDefinitionValue) && workingHoursConstraintsValue.equals(that.workingHoursConstraintsValue) && Objects.equals(zoneIdValue, that.zoneIdValue) && isAvailableForStayValue == that.isAvailableForStayValue && isClosedRouteValue == that.isClosedRouteValue && localPostFlexTimeOnlyOnOvertimeValue == that.localPostFlexTimeOnlyOnOvertimeValue;
		}

		public sealed override int hashCode()
		{
			// Hashes all nineteen fields through Objects.hash, the same fields equals compares, so
			// equal values hash alike.
			return Objects.hash(beginValue, endValue, localFlexTimeValue, localPostFlexTimeValue, maxDistanceValue, maxLocalPillarAfterHoursTimeValue, maxTimeValue, multiWorkingHoursConstraintsValue, nodeColorCapacitiesValue, qualificationsValue, startReductionTimeDefinitionValue, startReductionTimeIncludeDefinitionValue, startReductionTimePillarDefinitionValue, stayOutCycleDefinitionValue, workingHoursConstraintsValue, zoneIdValue, isAvailableForStayValue, isClosedRouteValue, localPostFlexTimeOnlyOnOvertimeValue);
		}

		public sealed override string toString()
		{
			// Optionals are never null, so they always print, as Optional.empty when absent.
			// omitNullValues could drop only a null begin, end or zoneId, and build prevents
			// those.
			return MoreObjects.toStringHelper("WorkingHours").omitNullValues().add("begin", beginValue).add("end", endValue).add("localFlexTime", localFlexTimeValue).add("localPostFlexTime", localPostFlexTimeValue).add("maxDistance", maxDistanceValue).add("maxLocalPillarAfterHoursTime", maxLocalPillarAfterHoursTimeValue).add("maxTime", maxTimeValue).add("multiWorkingHoursConstraints", multiWorkingHoursConstraintsValue).add("nodeColorCapacities", nodeColorCapacitiesValue).add("qualifications", qualificationsValue).add("startReductionTimeDefinition", startReductionTimeDefinitionValue).add("startReductionTimeIncludeDefinition", startReductionTimeIncludeDefinitionValue).add("startReductionTimePillarDefinition", startReductionTimePillarDefinitionValue).add("stayOutCycleDefinition", stayOutCycleDefinitionValue).add("workingHoursConstraints", workingHoursConstraintsValue).add("zoneId", zoneIdValue).add("isAvailableForStay", isAvailableForStayValue).add("isClosedRoute", isClosedRouteValue).add("localPostFlexTimeOnlyOnOvertime", localPostFlexTimeOnlyOnOvertimeValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Builder fields hold null until set, and the constructor, not the Builder, applies
			/// the defaults.
			/// </summary>
			internal Instant beginValue;

			internal Instant endValue;

			internal Optional localFlexTimeValue;

			internal Optional localPostFlexTimeValue;

			internal Optional maxDistanceValue;

			internal Optional maxLocalPillarAfterHoursTimeValue;

			internal Optional maxTimeValue;

			internal Optional multiWorkingHoursConstraintsValue;

			internal Optional nodeColorCapacitiesValue;

			internal Optional qualificationsValue;

			internal Optional startReductionTimeDefinitionValue;

			internal Optional startReductionTimeIncludeDefinitionValue;

			internal Optional startReductionTimePillarDefinitionValue;

			internal Optional stayOutCycleDefinitionValue;

			internal Optional workingHoursConstraintsValue;

			internal ZoneId zoneIdValue;

			/// <summary>
			/// bool? so that an explicit false can be told from never set; only null falls back to
			/// the base default.
			/// </summary>
			internal bool? isAvailableForStayValue;

			internal bool? isClosedRouteValue;

			internal bool? localPostFlexTimeOnlyOnOvertimeValue;

			internal Builder()
			{
			}

			/// <summary>
			/// Only null is rejected here; begin and end are stored independently of each other.
			/// </summary>
			[JsonProperty("begin")]
			public WorkingHours.Builder begin(Instant instant)
			{
				beginValue = (Instant)Objects.requireNonNull(instant, "begin");
				return this;
			}

			[JsonProperty("end")]
			public WorkingHours.Builder end(Instant instant)
			{
				endValue = (Instant)Objects.requireNonNull(instant, "end");
				return this;
			}

			/// <summary>
			/// Takes a whole Optional of Duration; pass Optional.empty() to undo a value set
			/// earlier on this Builder.
			/// </summary>
			[JsonProperty("localFlexTime")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder localFlexTime(Optional optional)
			{
				localFlexTimeValue = (Optional)Objects.requireNonNull(optional, "localFlexTime");
				return this;
			}

			[JsonProperty("localPostFlexTime")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder localPostFlexTime(Optional optional)
			{
				localPostFlexTimeValue = (Optional)Objects.requireNonNull(optional, "localPostFlexTime");
				return this;
			}

			/// <summary>
			/// The content should be a Quantity of Length, per the Signature; the C# parameter type
			/// is a raw Optional, so only that attribute records it.
			/// </summary>
			[JsonProperty("maxDistance")]
			[Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder maxDistance(Optional optional)
			{
				maxDistanceValue = (Optional)Objects.requireNonNull(optional, "maxDistance");
				return this;
			}

			[JsonProperty("maxLocalPillarAfterHoursTime")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder maxLocalPillarAfterHoursTime(Optional optional)
			{
				maxLocalPillarAfterHoursTimeValue = (Optional)Objects.requireNonNull(optional, "maxLocalPillarAfterHoursTime");
				return this;
			}

			[JsonProperty("maxTime")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder maxTime(Optional optional)
			{
				maxTimeValue = (Optional)Objects.requireNonNull(optional, "maxTime");
				return this;
			}

			/// <summary>
			/// Optional wrapping a list of Constraint, and calling it again replaces the previous
			/// Optional.
			/// </summary>
			[JsonProperty("multiWorkingHoursConstraints")]
			[Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder multiWorkingHoursConstraints(Optional optional)
			{
				multiWorkingHoursConstraintsValue = (Optional)Objects.requireNonNull(optional, "multiWorkingHoursConstraints");
				return this;
			}

			/// <summary>
			/// Optional wrapping a list of NodeColorCapacity.
			/// </summary>
			[JsonProperty("nodeColorCapacities")]
			[Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder nodeColorCapacities(Optional optional)
			{
				nodeColorCapacitiesValue = (Optional)Objects.requireNonNull(optional, "nodeColorCapacities");
				return this;
			}

			/// <summary>
			/// Optional wrapping a list of Qualification.
			/// </summary>
			[JsonProperty("qualifications")]
			[Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder qualifications(Optional optional)
			{
				qualificationsValue = (Optional)Objects.requireNonNull(optional, "qualifications");
				return this;
			}

			/// <summary>
			/// This setter and the next three each take an Optional of their own definition type,
			/// named in their Signature.
			/// </summary>
			[JsonProperty("startReductionTimeDefinition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder startReductionTimeDefinition(Optional optional)
			{
				startReductionTimeDefinitionValue = (Optional)Objects.requireNonNull(optional, "startReductionTimeDefinition");
				return this;
			}

			[JsonProperty("startReductionTimeIncludeDefinition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder startReductionTimeIncludeDefinition(Optional optional)
			{
				startReductionTimeIncludeDefinitionValue = (Optional)Objects.requireNonNull(optional, "startReductionTimeIncludeDefinition");
				return this;
			}

			[JsonProperty("startReductionTimePillarDefinition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder startReductionTimePillarDefinition(Optional optional)
			{
				startReductionTimePillarDefinitionValue = (Optional)Objects.requireNonNull(optional, "startReductionTimePillarDefinition");
				return this;
			}

			[JsonProperty("stayOutCycleDefinition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder stayOutCycleDefinition(Optional optional)
			{
				stayOutCycleDefinitionValue = (Optional)Objects.requireNonNull(optional, "stayOutCycleDefinition");
				return this;
			}

			[JsonProperty("workingHoursConstraints")]
			[Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;)Lcom/draravan/jopt/config/types/WorkingHours$Builder;")]
			public WorkingHours.Builder workingHoursConstraints(Optional optional)
			{
				workingHoursConstraintsValue = (Optional)Objects.requireNonNull(optional, "workingHoursConstraints");
				return this;
			}

			/// <summary>
			/// Required: a null zone fails here, and an unset one fails in build.
			/// </summary>
			[JsonProperty("zoneId")]
			public WorkingHours.Builder zoneId(ZoneId zone)
			{
				zoneIdValue = (ZoneId)Objects.requireNonNull(zone, "zoneId");
				return this;
			}

			/// <summary>
			/// Setting any of the three flags, even to false, overrides the base default.
			/// </summary>
			[JsonProperty("isAvailableForStay")]
			public WorkingHours.Builder isAvailableForStay(bool b)
			{
				isAvailableForStayValue = b;
				return this;
			}

			[JsonProperty("isClosedRoute")]
			public WorkingHours.Builder isClosedRoute(bool b)
			{
				isClosedRouteValue = b;
				return this;
			}

			[JsonProperty("localPostFlexTimeOnlyOnOvertime")]
			public WorkingHours.Builder localPostFlexTimeOnlyOnOvertime(bool b)
			{
				localPostFlexTimeOnlyOnOvertimeValue = b;
				return this;
			}

			/// <summary>
			/// Only begin, end and zoneId are checked; every Optional and flag may stay unset and
			/// is defaulted in the constructor.
			/// </summary>
			public WorkingHours build()
			{
				RequiredAttributes.check("WorkingHours", "begin", beginValue, "end", endValue, "zoneId", zoneIdValue);
				return new WorkingHours(this);
			}
		}
	}
}
