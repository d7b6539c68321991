/*
 * Describes one connection from one optimization element to another, with a distance and a driving
 * time. The values can be read plain, for a resource, or at a given instant. A time store can be
 * attached to supply values by time, automatic time calculation can be switched on or off, and the
 * item can be marked as created on the fly. It is Serializable and Cloneable, and getShiftedCopy
 * answers an Optional copy related to a reference item.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge
{


[global::IKVM.Attributes.SourceFileAttribute("INodeConnectorItem.java")]
[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable", "java.lang.Cloneable" })]
public interface INodeConnectorItem : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
{
    double getDistanceMeter(global::java.time.Instant time);

    // The getTimeMillis and getBaseTimeMillis overloads return long milliseconds, optionally for a
    // resource or an instant. The distance getters return a double.
    long getTimeMillis(global::com.draravan.jopt.member.unit.resource.IResource resource, global::java.time.Instant time);

    double getDistanceMeter();

    void doAutoCalculateTime(bool autoCalculate);

    global::com.draravan.jopt.member.unit.IOptimizationElement getFromOptimizationElement();

    void setConnectionByTimeStore(global::com.draravan.jopt.member.unit.nodeedge.ITimeStoredConnection timeStore);

    [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
    void setDistance(global::javax.measure.Quantity distance);

    void setDrivingTime(global::java.time.Duration drivingTime);

    void setFromOptimizationElement(global::com.draravan.jopt.member.unit.IOptimizationElement fromElement);

    void setToOptimizationElement(global::com.draravan.jopt.member.unit.IOptimizationElement toElement);

    long getBaseTimeMillis();

    global::com.draravan.jopt.member.unit.nodeedge.ITimeStoredConnection getConnectionByTimeStore();

    global::com.draravan.jopt.member.unit.IOptimizationElement getToOptimizationElement();

    bool isCreatedOnTheFly();

    bool isDoAutoCalculateTime();

    long getTimeMillis(global::com.draravan.jopt.member.unit.resource.IResource resource);

    // Both deprecated setters take bare numbers. setDrivingTime and setDistance instead take a
    // Duration and a javax.measure length.
    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void setTimeMillis(long timeMillis);

    long getBaseTimeMillis(global::java.time.Instant time);

    [global::System.Obsolete]
    [global::java.lang.Deprecated]
    void setDistanceMeter(double distanceMeter);

    void setIsCreatedOnTheFly(bool isCreatedOnTheFly);

    [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
    global::java.util.Optional getShiftedCopy(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem reference);
}

}
