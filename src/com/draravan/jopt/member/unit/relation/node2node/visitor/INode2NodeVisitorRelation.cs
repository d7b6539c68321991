/*
 * Extends the node-to-node relation with setters that force the same or a different visitor, the
 * same or a different route, or the same visitor on different routes.
 */
using com.draravan.jopt.member.unit.relation.node2node.visitor;
using java.io;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.relation.node2node.visitor
{
	[global::IKVM.Attributes.SourceFile("INode2NodeVisitorRelation.java")]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation" })]
	public partial interface INode2NodeVisitorRelation : global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation, global::java.io.Serializable.__Interface
	{
		void setIsForcedDifferentVisitor();

		void setIsForcedSameVisitor();

		void setIsForcedSameRoute();

		// This is the only setter here that takes a value; the others take no arguments.
		void setIsForcedDifferentRoute(bool isForced);

		void setIsForcedSameVisitorForcedDifferentRoute();
	}
}
