/*
 * Declares a serializable controller that receives an optimization element through init. It
 * answers whether a preferred day exists and turns an index into a delta index.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.node.controller
{


[global::IKVM.Attributes.SourceFileAttribute("IPreferredHoursInteractionController.java")]
[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
public interface IPreferredHoursInteractionController : global::java.io.Serializable.__Interface
{
    int getDeltaPreferreIndex(int index);

    bool hasPreferredDay();

    void init(global::com.draravan.jopt.member.unit.IOptimizationElement element);
}

}
