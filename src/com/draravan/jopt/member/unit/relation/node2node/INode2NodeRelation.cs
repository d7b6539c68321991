/*
 * Declares a serializable relation between a master node and a related node, with a RelationMode
 * taken from AbstracNode2NodeRelation. The relation is checked through two checkRelation
 * overloads, each returning an IEntityRestrictionResult for an entity; the second overload also
 * receives two ILogicRouteElementDetailItem values. Flags report whether full job level evaluation
 * is needed and whether related nodes are filtered.
 */
using IKVM.Attributes;
using System;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2node;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.relation.node2node
{
	[SourceFile("INode2NodeRelation.java")]
	[Implements(new string[] { "java.io.Serializable" })]
	public partial interface INode2NodeRelation : global::java.io.Serializable.__Interface
	{
		// This overload takes costAdjustment before propertyProvider, while the overload below
		// takes them in the opposite order, and both end in an unnamed bool, so argument order
		// needs care when calling.
		global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult checkRelation(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.assessment.costadjustment.CostAdjustment costAdjustment, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, bool flag);

		global::com.draravan.jopt.member.unit.node.INode getMasterNode();

		global::com.draravan.jopt.member.unit.node.INode getRelatedNode();

		void setMasterNode(global::com.draravan.jopt.member.unit.node.INode node);

		void setRelatedNode(global::com.draravan.jopt.member.unit.node.INode node);

		void setRelationMode(global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode relationMode);

		global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode getRelationMode();

		bool needsFullJobLevelEvaluation();

		// The two detail items are passed as separate first and second arguments, so their order
		// is part of the call.
		global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult checkRelation(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.assessment.costadjustment.CostAdjustment costAdjustment, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem firstDetailItem, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem secondDetailItem, bool flag);

		bool isFilterRelatedNodes();
	}
}
