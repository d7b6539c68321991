/*
 * Holds a node's required position and an optional pillar node as an immutable value. Callers fill
 * a mutable Builder, or call of(), which fills one for them. build() passes the position to
 * RequiredAttributes.check and then lets the private constructor copy the builder's fields. A
 * pillar node that was never set becomes Optional.empty(), so that field is never null. equals,
 * hashCode and toString all read the same two fields, so two nodes built from equal inputs compare
 * equal and hash alike.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractGeoNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class GeoNode : AbstractOptimizationConfig.AbstractGeoNode
	{
		private readonly Optional pillarNodeValue;

		private readonly Position positionValue;

		private GeoNode(GeoNode.Builder builder)
		{
			// Optional.empty() fills in when the builder's pillarNode setter was never called,
			// which lets equals call pillarNodeValue.equals without a null check.
			pillarNodeValue = builder.pillarNodeValue ?? Optional.empty();
			positionValue = builder.positionValue;
		}

		[JsonProperty("pillarNode")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;")]
		public sealed override Optional pillarNode()
		{
			return pillarNodeValue;
		}

		[JsonProperty("position")]
		public sealed override Position position()
		{
			return positionValue;
		}

		public static GeoNode.Builder builder()
		{
			return new GeoNode.Builder();
		}

		[Signature("(Lcom/draravan/jopt/config/types/Position;Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode;")]
		public static GeoNode of(Position position, Optional optional)
		{
			// Both setters reject null with a NullPointerException named after the attribute, so
			// of(p, null) fails even though the pillar node itself is optional; pass
			// Optional.empty() instead.
			return GeoNode.builder().position(position).pillarNode(optional).build();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is GeoNode that && pillarNodeValue.equals(that.pillarNodeValue) && Objects.equals(positionValue, that.positionValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(pillarNodeValue, positionValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("GeoNode").omitNullValues().add("pillarNode", pillarNodeValue).add("position", positionValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional pillarNodeValue;

			internal Position positionValue;

			internal Builder()
			{
			}

			[JsonProperty("pillarNode")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;)Lcom/draravan/jopt/config/types/GeoNode$Builder;")]
			public GeoNode.Builder pillarNode(Optional optional)
			{
				pillarNodeValue = (Optional)Objects.requireNonNull(optional, "pillarNode");
				return this;
			}

			[JsonProperty("position")]
			public GeoNode.Builder position(Position position)
			{
				positionValue = (Position)Objects.requireNonNull(position, "position");
				return this;
			}

			public GeoNode build()
			{
				// The position goes to RequiredAttributes.check under its attribute name before
				// any GeoNode is constructed.
				RequiredAttributes.check("GeoNode", "position", positionValue);
				return new GeoNode(this);
			}
		}
	}
}
