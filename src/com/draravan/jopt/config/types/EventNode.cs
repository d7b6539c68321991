/*
 * Wraps an optional EventPillarNode in an immutable value built through a nested Builder. If no
 * pillarNode is given, build() stores Optional.empty(). As a result, pillarNode() never returns
 * null, and equality compares the two Optionals directly.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractEventNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class EventNode : AbstractOptimizationConfig.AbstractEventNode
	{
		private readonly Optional pillarNodeValue;

		private EventNode(EventNode.Builder builder)
		{
			// The empty fallback keeps pillarNodeValue non-null, which the equals call below
			// relies on.
			pillarNodeValue = builder.pillarNodeValue ?? Optional.empty();
		}

		[JsonProperty("pillarNode")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
		public sealed override Optional pillarNode()
		{
			return pillarNodeValue;
		}

		public static EventNode.Builder builder()
		{
			return new EventNode.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Two EventNodes are equal when both lack a pillar node, or when their pillar nodes
			// are equal by EventPillarNode.equals.
			return obj is EventNode that && pillarNodeValue.equals(that.pillarNodeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(pillarNodeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("EventNode").omitNullValues().add("pillarNode", pillarNodeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional pillarNodeValue;

			internal Builder()
			{
			}

			[JsonProperty("pillarNode")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config/types/EventNode$Builder;")]
			public EventNode.Builder pillarNode(Optional optional)
			{
				// This setter takes an Optional, not a bare EventPillarNode, and rejects null.
				pillarNodeValue = (Optional)Objects.requireNonNull(optional, "pillarNode");
				return this;
			}

			public EventNode build()
			{
				return new EventNode(this);
			}
		}
	}
}
