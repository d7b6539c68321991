/*
 * Gives a connection's distance as a unit-carrying javax.measure length and its duration as a
 * java.time Duration.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge
{


[global::IKVM.Attributes.SourceFileAttribute("INodeConnectorItem.java")]
public interface IConnectionMetrics
{
    [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
    global::javax.measure.Quantity GetDistance();

    global::java.time.Duration GetDuration();
}

}
