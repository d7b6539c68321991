/*
 * Holds an immutable list of TypeWithExpertise entries together with a cost model of the
 * SkillWithExpertiseCostModel type nested in the other TypeWithExpertiseConstraint. Neither part
 * is required. The private constructor turns an unset list into the empty list and takes the base
 * class's costModel() when no model was set. It then calls the inherited check() on the finished
 * values.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractTypeWithExpertiseConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeWithExpertiseConstraint : AbstractOptimizationConfig.AbstractTypeWithExpertiseConstraint
	{
		private readonly ImmutableList typesWithExpertiseValue;

		/// <summary>
		/// Written with global:: because inside this class the bare name
		/// TypeWithExpertiseConstraint means this class, which has no SkillWithExpertiseCostModel.
		/// </summary>
		private readonly global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;

		private TypeWithExpertiseConstraint(TypeWithExpertiseConstraint.Builder builder)
		{
			typesWithExpertiseValue = builder.typesWithExpertiseValue ?? ImmutableList.of();
			// base.costModel() reaches the inherited implementation, not the sealed override
			// below, which would return this still-unassigned field; so an unset model takes the
			// abstract class's default.
			costModelValue = builder.costModelValue ?? base.costModel();
			// Runs after both fields, defaults included, are in place.
			check();
		}

		[JsonProperty("typesWithExpertise")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;")]
		public sealed override List typesWithExpertise()
		{
			return typesWithExpertiseValue;
		}

		[JsonProperty("costModel")]
		public sealed override global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModel()
		{
			return costModelValue;
		}

		public static TypeWithExpertiseConstraint.Builder builder()
		{
			return new TypeWithExpertiseConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// The list is never null after construction and uses its own order-sensitive equals,
			// while Objects.equals keeps the cost model comparison null-tolerant.
			return obj is TypeWithExpertiseConstraint that && typesWithExpertiseValue.equals(that.typesWithExpertiseValue) && Objects.equals(costModelValue, that.costModelValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(typesWithExpertiseValue, costModelValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TypeWithExpertiseConstraint").omitNullValues().add("typesWithExpertise", typesWithExpertiseValue).add("costModel", costModelValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList typesWithExpertiseValue;

			internal global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel costModelValue;

			internal Builder()
			{
			}

			[JsonProperty("typesWithExpertise")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt/config/types/TypeWithExpertiseConstraint$Builder;")]
			public TypeWithExpertiseConstraint.Builder typesWithExpertise(List list)
			{
				// Each element is expected to be a built TypeWithExpertise. copyOf snapshots the
				// list and throws NullPointerException on a null list or a null element.
				typesWithExpertiseValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "typesWithExpertise"));
				return this;
			}

			[JsonProperty("costModel")]
			public TypeWithExpertiseConstraint.Builder costModel(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel model)
			{
				// A null model is rejected here, so the constructor only finds the model unset
				// when this setter was never called.
				costModelValue = (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint.SkillWithExpertiseCostModel)Objects.requireNonNull(model, "costModel");
				return this;
			}

			public TypeWithExpertiseConstraint build()
			{
				return new TypeWithExpertiseConstraint(this);
			}
		}
	}
}
