/*
 * Pairs a NodeColor with a maxUsage double as one immutable value. The Builder collects both,
 * build() hands them to RequiredAttributes.check, and then the private constructor copies them.
 * Jackson uses the same JSON names for reading through the builder and for writing through the
 * accessors. Equality and hashing compare the double and then the nested NodeColor, whose own
 * equals compares code and id.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractNodeColorCapacity, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class NodeColorCapacity : AbstractOptimizationConfig.AbstractNodeColorCapacity
	{
		private readonly double maxUsageValue;

		private readonly NodeColor nodeColorValue;

		private NodeColorCapacity(NodeColorCapacity.Builder builder)
		{
			// Unwrapping the nullable double throws if maxUsage was never set; build() checks the
			// required attributes before this point is reached.
			maxUsageValue = builder.maxUsageValue.Value;
			nodeColorValue = builder.nodeColorValue;
		}

		[JsonProperty("maxUsage")]
		public sealed override double maxUsage()
		{
			return maxUsageValue;
		}

		[JsonProperty("nodeColor")]
		public sealed override NodeColor nodeColor()
		{
			return nodeColorValue;
		}

		public static NodeColorCapacity.Builder builder()
		{
			return new NodeColorCapacity.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is NodeColorCapacity that && Objects.equals(maxUsageValue, that.maxUsageValue) && Objects.equals(nodeColorValue, that.nodeColorValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(maxUsageValue, nodeColorValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("NodeColorCapacity").omitNullValues().add("maxUsage", maxUsageValue).add("nodeColor", nodeColorValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Nullable so that an explicit 0.0 differs from a value that was never set.
			/// </summary>
			internal double? maxUsageValue;

			internal NodeColor nodeColorValue;

			internal Builder()
			{
			}

			[JsonProperty("maxUsage")]
			public NodeColorCapacity.Builder maxUsage(double d)
			{
				maxUsageValue = d;
				return this;
			}

			[JsonProperty("nodeColor")]
			public NodeColorCapacity.Builder nodeColor(NodeColor nodeColor)
			{
				// A null color is rejected at once with the field name, rather than later in
				// build().
				nodeColorValue = (NodeColor)Objects.requireNonNull(nodeColor, "nodeColor");
				return this;
			}

			public NodeColorCapacity build()
			{
				RequiredAttributes.check("NodeColorCapacity", "maxUsage", maxUsageValue, "nodeColor", nodeColorValue);
				return new NodeColorCapacity(this);
			}
		}
	}
}
