using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.nodeedge;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit
{
	// What nodes and resources share: id, place, duty hours, qualifications, fix cost, connections.
	public abstract class OptimizationElement : Object, IOptimizationElement
	{
		private readonly string id;

		private readonly string locationId;

		private readonly Optional position;

		private readonly ArrayList dutyHours;

		private readonly HashMap qualifications = new HashMap();

		private readonly HashMap nodeConnectionsFromElement = new HashMap();

		private double fixCost;

		[Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;Ljava/util/ArrayList<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)V")]
		protected OptimizationElement(string id, Optional locationId, Optional position, ArrayList dutyHours)
		{
			this.id = id;
			this.locationId = (string)locationId.orElse(id);
			this.position = position;
			this.dutyHours = dutyHours;
		}

		public string getId()
		{
			return id;
		}

		// The id the element's connection data is given under: its locationId, else its id.
		public string getLocationId()
		{
			return locationId;
		}

		// The duty hours as made from the config.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		public virtual List getDutyHours()
		{
			return dutyHours;
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		public Optional getPosition()
		{
			return position;
		}

		public bool hasRealGeoLocation()
		{
			return position.isPresent();
		}

		// Keeps a connection that starts at this element, under the id of the element it leads to.
		public void putNodeConnectionFromElement(INodeConnectorItem connection)
		{
			nodeConnectionsFromElement.put(connection.getToOptimizationElement().getId(), connection);
		}

		// The connections kept by putNodeConnectionFromElement, by the id of the element they lead
		// to.
		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		public Map getNodeConnectionsFromElement()
		{
			return nodeConnectionsFromElement;
		}

		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public Map getQualifications()
		{
			return qualifications;
		}

		public void addQualification(IQualification qualification)
		{
			qualifications.put(Class.forType(qualification.GetType()), qualification);
		}

		public double getFixCost()
		{
			return fixCost;
		}

		public void setFixCost(double fixCost)
		{
			this.fixCost = fixCost;
		}

		public override string toString()
		{
			return new StringBuilder(GetType().Name).append("[").append(id).append("]").toString();
		}
	}
}
