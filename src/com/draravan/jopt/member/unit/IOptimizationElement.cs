using com.draravan.jopt.member.unit.nodeedge;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.member.unit
{
	// An element of an optimization that can be visited or visits: a node or a resource.
	public interface IOptimizationElement : java.io.Serializable.__Interface
	{
		string getId();

		// The id the element's connection data is given under: its locationId, else its id.
		string getLocationId();

		// The opening hours of a node, the working hours of a resource.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		List getDutyHours();

		// Empty for an element without a place, such as an event node.
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		Optional getPosition();

		// Whether the element has a place, so that connections to and from it can be asked for.
		bool hasRealGeoLocation();

		// Keeps a connection that starts at this element.
		void putNodeConnectionFromElement(INodeConnectorItem connection);
	}
}
