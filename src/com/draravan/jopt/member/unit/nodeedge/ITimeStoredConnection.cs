/*
 * Supplies a connection's distance and time for a local date-time as OptionalDouble and
 * OptionalLong. A time with no value can come back empty, and callers must handle that.
 */
#pragma warning disable 1591
#pragma warning disable 436
#pragma warning disable 1574

namespace com.draravan.jopt.member.unit.nodeedge
{


[global::IKVM.Attributes.SourceFileAttribute("ConnectionByTimeStrategy.java")]
public interface ITimeStoredConnection
{
    global::java.util.OptionalDouble GetDistanceAt(global::java.time.LocalDateTime time);

    global::java.util.OptionalLong GetTimeMillisAt(global::java.time.LocalDateTime time);
}

}
