/*
 * Adds two ways of moving a pillar node's time bounds, each taking a millisecond count as a long.
 * One extends the end and the other shifts the start.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.node.@event
{


[global::IKVM.Attributes.SourceFileAttribute("IPillarExtendableNode.java")]
[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.node.IPillarNode" })]
public interface IPillarExtendableNode : global::com.draravan.jopt.member.unit.node.IPillarNode, global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
{
    void extendEndMillis(long millis);

    void shiftStartMillis(long millis);
}

}
