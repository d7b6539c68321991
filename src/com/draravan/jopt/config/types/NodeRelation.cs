/*
 * Describes a relation between a master node and a related node by their string ids, with a
 * polymorphic NodeRelationType and an AbstracNode2NodeRelation.RelationMode. The Builder rejects
 * null in every setter. build() passes the two ids and the type to RequiredAttributes.check, and
 * leaves relationMode out of that check because the constructor falls back to the base class's
 * default for it. Jackson reads through the builder setters and writes through the accessors under
 * the same names, and equals, hashCode and toString cover all four fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using com.draravan.jopt.member.unit.relation.node2node;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractNodeRelation, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class NodeRelation : AbstractOptimizationConfig.AbstractNodeRelation
	{
		private readonly string masterNodeIdValue;

		private readonly string relatedNodeIdValue;

		private readonly NodeRelationType typeValue;

		private readonly AbstracNode2NodeRelation.RelationMode relationModeValue;

		private NodeRelation(NodeRelation.Builder builder)
		{
			masterNodeIdValue = builder.masterNodeIdValue;
			relatedNodeIdValue = builder.relatedNodeIdValue;
			typeValue = builder.typeValue;
			// An unset mode takes base.relationMode(), the default from AbstractNodeRelation; from
			// then on, accessors and equality see the stored value, not a fresh call to the
			// default.
			relationModeValue = builder.relationModeValue ?? base.relationMode();
		}

		[JsonProperty("masterNodeId")]
		public sealed override string masterNodeId()
		{
			return masterNodeIdValue;
		}

		[JsonProperty("relatedNodeId")]
		public sealed override string relatedNodeId()
		{
			return relatedNodeIdValue;
		}

		[JsonProperty("type")]
		public sealed override NodeRelationType type()
		{
			return typeValue;
		}

		[JsonProperty("relationMode")]
		public sealed override AbstracNode2NodeRelation.RelationMode relationMode()
		{
			return relationModeValue;
		}

		public static NodeRelation.Builder builder()
		{
			return new NodeRelation.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Compares the ids first, then type and mode, and stops at the first mismatch; the
			// type is compared by its own equals.
			return obj is NodeRelation that && Objects.equals(masterNodeIdValue, that.masterNodeIdValue) && Objects.equals(relatedNodeIdValue, that.relatedNodeIdValue) && Objects.equals(typeValue, that.typeValue) && Objects.equals(relationModeValue, that.relationModeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(masterNodeIdValue, relatedNodeIdValue, typeValue, relationModeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("NodeRelation").omitNullValues().add("masterNodeId", masterNodeIdValue).add("relatedNodeId", relatedNodeIdValue).add("type", typeValue).add("relationMode", relationModeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string masterNodeIdValue;

			internal string relatedNodeIdValue;

			internal NodeRelationType typeValue;

			/// <summary>
			/// Stays null until relationMode(...) is called; null here means the constructor's
			/// default applies.
			/// </summary>
			internal AbstracNode2NodeRelation.RelationMode relationModeValue;

			internal Builder()
			{
			}

			[JsonProperty("masterNodeId")]
			public NodeRelation.Builder masterNodeId(string str)
			{
				masterNodeIdValue = (string)Objects.requireNonNull(str, "masterNodeId");
				return this;
			}

			[JsonProperty("relatedNodeId")]
			public NodeRelation.Builder relatedNodeId(string str)
			{
				relatedNodeIdValue = (string)Objects.requireNonNull(str, "relatedNodeId");
				return this;
			}

			[JsonProperty("type")]
			public NodeRelation.Builder type(NodeRelationType nodeRelationType)
			{
				typeValue = (NodeRelationType)Objects.requireNonNull(nodeRelationType, "type");
				return this;
			}

			[JsonProperty("relationMode")]
			public NodeRelation.Builder relationMode(AbstracNode2NodeRelation.RelationMode relationMode)
			{
				relationModeValue = (AbstracNode2NodeRelation.RelationMode)Objects.requireNonNull(relationMode, "relationMode");
				return this;
			}

			public NodeRelation build()
			{
				// Each attribute name is followed by the value it labels; relationMode is not
				// listed, since the constructor supplies a default for it.
				RequiredAttributes.check("NodeRelation", "masterNodeId", masterNodeIdValue, "relatedNodeId", relatedNodeIdValue, "type", typeValue);
				return new NodeRelation(this);
			}
		}
	}
}
