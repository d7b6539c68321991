/*
 * Extends a pillar node with geo and time-window settings. The node can overwrite the route start
 * as well as its termination, can be forced to be a stay node, and can be made transformable to a
 * start anchor. It also carries a connection-related late margin.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.node.geo
{


[global::IKVM.Attributes.SourceFileAttribute("IPillarTimeWindowGeoNode.java")]
[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.node.IPillarNode" })]
public interface IPillarTimeWindowGeoNode : global::com.draravan.jopt.member.unit.node.IPillarNode, global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
{
    [global::IKVM.Attributes.Signature("(J)Ljava/util/Optional<Ljava/lang/Long;>;")]
    global::java.util.Optional getConnectionRelatedLateMargin(long connectionMillis);

    bool isApplyPartialConnectionRelatedLateMargin();

    bool isDoElementShiftConnectionRelatedLateMargin();

    bool isOverwritingRouteStart();

    double getConnectionRelatedMarginFactor();

    global::java.time.Duration getConnectionRelatedMaxLateMargin();

    bool isAutoTransformable2StartAnchor();

    bool isForcedStayNode();

    bool isOverwritingRouteTermination();

    void setIsOverwritingRouteStart(bool isOverwriting, bool additionalFlag);

    void setIsForcedStayNode(bool isForcedStayNode);

    void setAutoTransformable2StartAnchor(bool isAutoTransformable);

    bool getLastKnownAsRouteStart();

    // Sets all four late-margin settings in one call and returns bool. They are read back through
    // getConnectionRelatedMarginFactor, getConnectionRelatedMaxLateMargin and the two flag
    // getters. getConnectionRelatedLateMargin takes a connection time in milliseconds and answers
    // an Optional Long.
    bool setConnectionRelatedLateMargin(double marginFactor, global::java.time.Duration maxLateMargin, bool applyPartial, bool doElementShift);
}

}
