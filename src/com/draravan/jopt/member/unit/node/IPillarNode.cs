/*
 * Extends a node with pillar settings: whether it is only scheduled in company, whether it may
 * fall before or after working hours, whether it overwrites route termination, and which resource
 * is attached by id.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.node
{


[global::IKVM.Attributes.SourceFileAttribute("IPillarNode.java")]
[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.node.INode" })]
public interface IPillarNode : global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
{
    bool isOnlyScheduledInCompany();

    bool isOverwritingRouteTermination();

    string getAttachedResourceId();

    bool isResourceAttached();

    bool isSchedulableAfterWorkingHours();

    bool isSchedulableBeforeWorkingHours();

    bool isTimeAdjustableAnchor();

    bool isOverwritingRouteStartOrTermination();

    void attachResource(global::com.draravan.jopt.member.unit.resource.IResource resource);

    void setIsOnlyScheduledInCompany(bool onlyScheduledInCompany);

    // One call sets both outside-hours flags. They are read back separately through
    // isSchedulableBeforeWorkingHours and isSchedulableAfterWorkingHours.
    void setIsSchedulableOutsideWorkingHours(bool schedulableBeforeWorkingHours, bool schedulableAfterWorkingHours);

    void setIsOverwritingRouteTermination(bool isOverwriting, bool additionalFlag);

    bool getLastKnownAsRouteTermination();
}

}
