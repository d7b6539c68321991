/*
 * Extends the node-to-node relation with a single setter, setTimeComparisonJuncture, which takes
 * two unnamed flags whose effect lies with the implementation.
 */
using com.draravan.jopt.member.unit.relation.node2node.tempus;
using java.io;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.relation.node2node.tempus
{
	[global::IKVM.Attributes.SourceFile("INode2NodeTempusRelation.java")]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation" })]
	public partial interface INode2NodeTempusRelation : global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation, global::java.io.Serializable.__Interface
	{
		void setTimeComparisonJuncture(bool firstFlag, bool secondFlag);
	}
}
