/*
 * Extends ILoad with a maximal transport time held as a long count of milliseconds, which Jackson
 * reads and writes under the property name maxTransportTimeMillis, matching the TimedLoad subtype
 * name in ILoad.
 */
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.load.timed;

namespace com.draravan.jopt.member.unit.pnd.load.timed
{
	[SourceFile("ITimedLoad.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.load.ILoad" })]
	public partial interface ITimedLoad : global::com.draravan.jopt.member.unit.pnd.load.ILoad, global::com.draravan.jopt.member.unit.pnd.IPNDItem
	{
		[JsonProperty(value = "maxTransportTimeMillis")]
		long getMaxTransportTimeMillis();
	}
}
