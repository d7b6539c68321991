/*
 * Wraps a list of NodeColorCapacity entries as one immutable value. The Builder's only setter
 * copies the given list into an ImmutableList, and build() runs no required-attribute check, so a
 * constraint built without a list is valid and holds an empty list. Equality, hashing and toString
 * go by that list, so two constraints are equal only when their entries match in order.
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
	// Immutable value of AbstractOptimizationConfig.AbstractNodeColorMultiRouteConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class NodeColorMultiRouteConstraint : AbstractOptimizationConfig.AbstractNodeColorMultiRouteConstraint
	{
		private readonly List nodeColorCapacitiesValue;

		private NodeColorMultiRouteConstraint(NodeColorMultiRouteConstraint.Builder builder)
		{
			// With no list set, the field becomes ImmutableList.of(), so nodeColorCapacities()
			// never returns null.
			nodeColorCapacitiesValue = builder.nodeColorCapacitiesValue ?? ImmutableList.of();
		}

		[JsonProperty("nodeColorCapacities")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;")]
		public sealed override List nodeColorCapacities()
		{
			return nodeColorCapacitiesValue;
		}

		public static NodeColorMultiRouteConstraint.Builder builder()
		{
			return new NodeColorMultiRouteConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is NodeColorMultiRouteConstraint that && Objects.equals(nodeColorCapacitiesValue, that.nodeColorCapacitiesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(nodeColorCapacitiesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("NodeColorMultiRouteConstraint").omitNullValues().add("nodeColorCapacities", nodeColorCapacitiesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal List nodeColorCapacitiesValue;

			internal Builder()
			{
			}

			[JsonProperty("nodeColorCapacities")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;)Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint$Builder;")]
			public NodeColorMultiRouteConstraint.Builder nodeColorCapacities(List list)
			{
				// Copying here detaches the stored list from the caller's list, so later changes
				// to it don't reach the built value; Guava's copyOf also throws on null elements.
				nodeColorCapacitiesValue = ImmutableList.copyOf((Collection)Objects.requireNonNull(list, "nodeColorCapacities"));
				return this;
			}

			public NodeColorMultiRouteConstraint build()
			{
				return new NodeColorMultiRouteConstraint(this);
			}
		}
	}
}
