/*
 * Holds an idle event node as an immutable value made of four optional attributes: a creation
 * timestamp (Long), a master id and a related id (strings), and an event pillar node. The mutable
 * Builder records only what the caller sets, and each setter replaces any earlier value. build()
 * passes the builder to the private constructor, which turns every unset attribute into
 * Optional.empty(). No attribute is required, so builder().build() gives an instance with all four
 * empty.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractIdleEventNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class IdleEventNode : AbstractOptimizationConfig.AbstractIdleEventNode
	{
		private readonly Optional creationTimeStampValue;

		private readonly Optional masterIdValue;

		private readonly Optional pillarNodeValue;

		private readonly Optional relatedIdValue;

		private IdleEventNode(IdleEventNode.Builder builder)
		{
			// Unset builder fields are null; replacing them with Optional.empty() keeps every
			// field non-null, which equals relies on when it calls each field's own equals method.
			creationTimeStampValue = builder.creationTimeStampValue ?? Optional.empty();
			masterIdValue = builder.masterIdValue ?? Optional.empty();
			pillarNodeValue = builder.pillarNodeValue ?? Optional.empty();
			relatedIdValue = builder.relatedIdValue ?? Optional.empty();
		}

		[JsonProperty("creationTimeStamp")]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public sealed override Optional creationTimeStamp()
		{
			return creationTimeStampValue;
		}

		[JsonProperty("masterId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional masterId()
		{
			return masterIdValue;
		}

		[JsonProperty("pillarNode")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
		public sealed override Optional pillarNode()
		{
			return pillarNodeValue;
		}

		[JsonProperty("relatedId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional relatedId()
		{
			return relatedIdValue;
		}

		public static IdleEventNode.Builder builder()
		{
			return new IdleEventNode.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Each Optional is compared by value, so two nodes with the same masterId but
			// different creation timestamps are not equal, and an empty masterId never equals a
			// present one.
			return obj is IdleEventNode that && creationTimeStampValue.equals(that.creationTimeStampValue) && masterIdValue.equals(that.masterIdValue) && pillarNodeValue.equals(that.pillarNodeValue) && relatedIdValue.equals(that.relatedIdValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(creationTimeStampValue, masterIdValue, pillarNodeValue, relatedIdValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("IdleEventNode").omitNullValues().add("creationTimeStamp", creationTimeStampValue).add("masterId", masterIdValue).add("pillarNode", pillarNodeValue).add("relatedId", relatedIdValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional creationTimeStampValue;

			internal Optional masterIdValue;

			internal Optional pillarNodeValue;

			internal Optional relatedIdValue;

			internal Builder()
			{
			}

			[JsonProperty("creationTimeStamp")]
			[Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			public IdleEventNode.Builder creationTimeStamp(Optional optional)
			{
				// Null is rejected with a NullPointerException carrying the attribute name, so an
				// absent timestamp has to be passed as Optional.empty().
				creationTimeStampValue = (Optional)Objects.requireNonNull(optional, "creationTimeStamp");
				return this;
			}

			[JsonProperty("masterId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			public IdleEventNode.Builder masterId(Optional optional)
			{
				masterIdValue = (Optional)Objects.requireNonNull(optional, "masterId");
				return this;
			}

			[JsonProperty("pillarNode")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			public IdleEventNode.Builder pillarNode(Optional optional)
			{
				pillarNodeValue = (Optional)Objects.requireNonNull(optional, "pillarNode");
				return this;
			}

			[JsonProperty("relatedId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/IdleEventNode$Builder;")]
			public IdleEventNode.Builder relatedId(Optional optional)
			{
				relatedIdValue = (Optional)Objects.requireNonNull(optional, "relatedId");
				return this;
			}

			public IdleEventNode build()
			{
				// Reads the builder's current fields, so building twice from one builder gives two
				// equal instances. Setters called afterwards reassign the builder's fields and
				// leave instances already built unchanged.
				return new IdleEventNode(this);
			}
		}
	}
}
