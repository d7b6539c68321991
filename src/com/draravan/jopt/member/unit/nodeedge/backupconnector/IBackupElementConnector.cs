/*
 * Computes a distance between two elements from their ids and coordinates, and a duration from
 * their ids and a distance. Both calculations take a resource, and a separate flag is read through
 * isRecalculateElement2ElementDuration.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge.backupconnector
{


[global::IKVM.Attributes.SourceFileAttribute("IBackupElementConnector.java")]
[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
public interface IBackupElementConnector : global::java.io.Serializable.__Interface
{
    [global::IKVM.Attributes.Signature("(Ljava/lang/String;DDLjava/lang/String;DDLcom/draravan/jopt/member/unit/resource/IResource;)Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
    global::javax.measure.Quantity getElement2ElementDistance(string fromId, double fromLatitude, double fromLongitude, string toId, double toLatitude, double toLongitude, global::com.draravan.jopt.member.unit.resource.IResource resource);

    // Takes the distance as a bare double named in meters. A Quantity from
    // getElement2ElementDistance has to be converted to meters before it is passed here.
    global::java.time.Duration getElement2ElementDuration(string fromId, string toId, double distanceMeter, global::com.draravan.jopt.member.unit.resource.IResource resource);

    bool isRecalculateElement2ElementDuration();
}

}
