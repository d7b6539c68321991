/*
 * Holds a fixed snapshot of solution totals: route counts, an element count, unassigned element
 * ids, a cost, five durations, two length quantities and the job violations. Values are gathered
 * in the nested mutable Builder, whose setters reject null references and copy lists. build() then
 * hands the builder to the private constructor, which copies each value into a readonly field that
 * the accessors return unchanged. The same JSON property names sit on each accessor and on the
 * matching builder setter. equals, hashCode and toString all walk the same thirteen fields in the
 * same order.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractSolutionHeader, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class SolutionHeader : AbstractOptimizationConfig.AbstractSolutionHeader
	{
		private readonly int numRoutesValue;

		private readonly int numScheduledRoutesValue;

		private readonly int totElementsValue;

		/// <summary>
		/// Holds the immutable copy made by the builder setter, or an empty list when that setter
		/// was never called, so it is never null.
		/// </summary>
		private readonly ImmutableList unassignedElementIdsValue;

		private readonly double totCostValue;

		private readonly Duration totTimeValue;

		private readonly Duration totIdleTimeValue;

		private readonly Duration totProdTimeValue;

		private readonly Duration totTranTimeValue;

		private readonly Duration totTermiTimeValue;

		private readonly Quantity totDistanceValue;

		private readonly Quantity totTermiDistanceValue;

		private readonly ImmutableList jobViolationsValue;

		/// <summary>
		/// Reads .Value on the builder's nullable counts and cost, which throws if one was never
		/// set; build() runs its required-attribute check before calling here. The two lists are
		/// left out of that check and fall back to an empty ImmutableList instead.
		/// </summary>
		private SolutionHeader(SolutionHeader.Builder builder)
		{
			numRoutesValue = builder.numRoutesValue.Value;
			numScheduledRoutesValue = builder.numScheduledRoutesValue.Value;
			totElementsValue = builder.totElementsValue.Value;
			// For example, a builder that never received unassignedElementIds yields a header
			// whose unassignedElementIds() is an empty list, and two such headers are equal on
			// this field.
			unassignedElementIdsValue = builder.unassignedElementIdsValue ?? ImmutableList.of();
			totCostValue = builder.totCostValue.Value;
			totTimeValue = builder.totTimeValue;
			totIdleTimeValue = builder.totIdleTimeValue;
			totProdTimeValue = builder.totProdTimeValue;
			totTranTimeValue = builder.totTranTimeValue;
			totTermiTimeValue = builder.totTermiTimeValue;
			totDistanceValue = builder.totDistanceValue;
			totTermiDistanceValue = builder.totTermiDistanceValue;
			jobViolationsValue = builder.jobViolationsValue ?? ImmutableList.of();
		}

		[JsonProperty("numRoutes")]
		public sealed override int numRoutes()
		{
			return numRoutesValue;
		}

		[JsonProperty("numScheduledRoutes")]
		public sealed override int numScheduledRoutes()
		{
			return numScheduledRoutesValue;
		}

		[JsonProperty("totElements")]
		public sealed override int totElements()
		{
			return totElementsValue;
		}

		[JsonProperty("unassignedElementIds")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List unassignedElementIds()
		{
			// Returns the stored ImmutableList itself, whose mutating methods throw, so callers
			// cannot change the header through it.
			return unassignedElementIdsValue;
		}

		[JsonProperty("totCost")]
		public sealed override double totCost()
		{
			return totCostValue;
		}

		[JsonProperty("totTime")]
		public sealed override Duration totTime()
		{
			return totTimeValue;
		}

		[JsonProperty("totIdleTime")]
		public sealed override Duration totIdleTime()
		{
			return totIdleTimeValue;
		}

		[JsonProperty("totProdTime")]
		public sealed override Duration totProdTime()
		{
			return totProdTimeValue;
		}

		[JsonProperty("totTranTime")]
		public sealed override Duration totTranTime()
		{
			return totTranTimeValue;
		}

		[JsonProperty("totTermiTime")]
		public sealed override Duration totTermiTime()
		{
			return totTermiTimeValue;
		}

		[JsonProperty("totDistance")]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public sealed override Quantity totDistance()
		{
			return totDistanceValue;
		}

		[JsonProperty("totTermiDistance")]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public sealed override Quantity totTermiDistance()
		{
			return totTermiDistanceValue;
		}

		[JsonProperty("jobViolations")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;")]
		public sealed override List jobViolations()
		{
			return jobViolationsValue;
		}

		/// <summary>
		/// Starting point for construction: the Builder constructor is internal, so code outside
		/// the assembly obtains a builder here.
		/// </summary>
		public static SolutionHeader.Builder builder()
		{
			return new SolutionHeader.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// After the identity shortcut, requires the same sealed type and compares every field:
			// counts with ==, lists by element-wise List equality, and cost, durations and
			// quantities through Objects.equals.
			return obj is SolutionHeader that && numRoutesValue == that.numRoutesValue && numScheduledRoutesValue == that.numScheduledRoutesValue && totElementsValue == that.totElementsValue && unassignedElementIdsValue.equals(that.unassignedElementIdsValue) && Objects.equals(totCostValue, that.totCostValue) && Objects.equals(totTimeValue, that.totTimeValue) && Objects.equals(totIdleTimeValue, that.totIdleTimeValue) && Objects.equals(totProdTimeValue, that.totProdTimeValue) && Objects.equals(totTranTimeValue, that.totTranTimeValue) && Objects.equals(totTermiTimeValue, that.totTermiTimeValue) && Objects.equals(totDistanceValue, that.totDistanceValue) && Objects.equals(totTermiDistanceValue, that.totTermiDistanceValue) && jobViolationsValue.equals(that.jobViolationsValue);
		}

		public sealed override int hashCode()
		{
			// Hashes the same fields that equals compares, so equal headers give equal hash codes.
			return Objects.hash(numRoutesValue, numScheduledRoutesValue, totElementsValue, unassignedElementIdsValue, totCostValue, totTimeValue, totIdleTimeValue, totProdTimeValue, totTranTimeValue, totTermiTimeValue, totDistanceValue, totTermiDistanceValue, jobViolationsValue);
		}

		public sealed override string toString()
		{
			// omitNullValues drops a null field from the text; the list fields are never null, so
			// they always appear, even when empty.
			return MoreObjects.toStringHelper("SolutionHeader").omitNullValues().add("numRoutes", numRoutesValue).add("numScheduledRoutes", numScheduledRoutesValue).add("totElements", totElementsValue).add("unassignedElementIds", unassignedElementIdsValue).add("totCost", totCostValue).add("totTime", totTimeValue).add("totIdleTime", totIdleTimeValue).add("totProdTime", totProdTimeValue).add("totTranTime", totTranTimeValue).add("totTermiTime", totTermiTimeValue).add("totDistance", totDistanceValue).add("totTermiDistance", totTermiDistanceValue).add("jobViolations", jobViolationsValue).toString();
		}

		/// <summary>
		/// Mutable collector for the header's values. Each setter overwrites any earlier value and
		/// returns this for chaining. Completeness is not checked until build().
		/// </summary>
		public sealed class Builder : Object
		{
			/// <summary>
			/// Kept nullable so that an unset count is distinct from an explicit 0; numRoutes(0)
			/// counts as set.
			/// </summary>
			internal int? numRoutesValue;

			internal int? numScheduledRoutesValue;

			internal int? totElementsValue;

			internal ImmutableList unassignedElementIdsValue;

			/// <summary>
			/// Nullable for the same reason: totCost(0.0) is a real value, while never calling
			/// totCost leaves null, which the constructor's .Value cannot unwrap.
			/// </summary>
			internal double? totCostValue;

			internal Duration totTimeValue;

			internal Duration totIdleTimeValue;

			internal Duration totProdTimeValue;

			internal Duration totTranTimeValue;

			internal Duration totTermiTimeValue;

			internal Quantity totDistanceValue;

			internal Quantity totTermiDistanceValue;

			internal ImmutableList jobViolationsValue;

			internal Builder()
			{
			}

			[JsonProperty("numRoutes")]
			public SolutionHeader.Builder numRoutes(int i)
			{
				numRoutesValue = i;
				return this;
			}

			[JsonProperty("numScheduledRoutes")]
			public SolutionHeader.Builder numScheduledRoutes(int i)
			{
				numScheduledRoutesValue = i;
				return this;
			}

			[JsonProperty("totElements")]
			public SolutionHeader.Builder totElements(int i)
			{
				totElementsValue = i;
				return this;
			}

			[JsonProperty("unassignedElementIds")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/SolutionHeader$Builder;")]
			public SolutionHeader.Builder unassignedElementIds(List list)
			{
				// requireNonNull throws with the attribute name as its message. copyOf then takes
				// a snapshot, which also rejects null elements, so later changes to the caller's
				// list reach neither the builder nor any header built from it.
				unassignedElementIdsValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "unassignedElementIds"));
				return this;
			}

			[JsonProperty("totCost")]
			public SolutionHeader.Builder totCost(double d)
			{
				totCostValue = d;
				return this;
			}

			[JsonProperty("totTime")]
			public SolutionHeader.Builder totTime(Duration duration)
			{
				// The duration and quantity setters reject null at once, naming the attribute,
				// instead of leaving the failure to build().
				totTimeValue = (Duration)Objects.requireNonNull(duration, "totTime");
				return this;
			}

			[JsonProperty("totIdleTime")]
			public SolutionHeader.Builder totIdleTime(Duration duration)
			{
				totIdleTimeValue = (Duration)Objects.requireNonNull(duration, "totIdleTime");
				return this;
			}

			[JsonProperty("totProdTime")]
			public SolutionHeader.Builder totProdTime(Duration duration)
			{
				totProdTimeValue = (Duration)Objects.requireNonNull(duration, "totProdTime");
				return this;
			}

			[JsonProperty("totTranTime")]
			public SolutionHeader.Builder totTranTime(Duration duration)
			{
				totTranTimeValue = (Duration)Objects.requireNonNull(duration, "totTranTime");
				return this;
			}

			[JsonProperty("totTermiTime")]
			public SolutionHeader.Builder totTermiTime(Duration duration)
			{
				totTermiTimeValue = (Duration)Objects.requireNonNull(duration, "totTermiTime");
				return this;
			}

			[JsonProperty("totDistance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/SolutionHeader$Builder;")]
			public SolutionHeader.Builder totDistance(Quantity quantity)
			{
				totDistanceValue = (Quantity)Objects.requireNonNull(quantity, "totDistance");
				return this;
			}

			[JsonProperty("totTermiDistance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/SolutionHeader$Builder;")]
			public SolutionHeader.Builder totTermiDistance(Quantity quantity)
			{
				totTermiDistanceValue = (Quantity)Objects.requireNonNull(quantity, "totTermiDistance");
				return this;
			}

			[JsonProperty("jobViolations")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)Lcom/draravan/jopt/config/types/SolutionHeader$Builder;")]
			public SolutionHeader.Builder jobViolations(List list)
			{
				// Applies the same null check and snapshot copy as unassignedElementIds.
				jobViolationsValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "jobViolations"));
				return this;
			}

			public SolutionHeader build()
			{
				// Pairs each required attribute name with its current builder value before the
				// constructor unwraps them. The two lists are absent because the constructor
				// substitutes empty lists for them.
				RequiredAttributes.check("SolutionHeader", "numRoutes", numRoutesValue, "numScheduledRoutes", numScheduledRoutesValue, "totElements", totElementsValue, "totCost", totCostValue, "totTime", totTimeValue, "totIdleTime", totIdleTimeValue, "totProdTime", totProdTimeValue, "totTranTime", totTranTimeValue, "totTermiTime", totTermiTimeValue, "totDistance", totDistanceValue, "totTermiDistance", totTermiDistanceValue);
				// build() can be called again after more setter calls. Each call makes a new
				// header from the builder's current values, and headers built in turn from one
				// builder may share the same list snapshots.
				return new SolutionHeader(this);
			}
		}
	}
}
