/*
 * Finds the connection between two elements, stored in two-level hash maps keyed first by from id
 * and then by to id. A lookup first tries the connections stored by element id. Next it tries the
 * config's edge connection under the elements' location ids, builds an item from it and stores it.
 * If both elements have real geo locations, it then asks the external provider and stores the
 * first item returned. Failing these, it builds an estimate that is flagged as created on the fly
 * and not stored. The removal and cleanup methods iterate over a fresh list from
 * getNodeConnections, so they can delete from the maps as they go.
 */
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.nodeedge.backupconnector;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider;
using com.draravan.jopt.member.unit.resource;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.measure;

namespace com.draravan.jopt.member.unit.nodeedge
{
	// The connections between the elements of an optimization, keyed by from id and to id. A
	// connection not stored is taken from the config's element connections (under the elements'
	// location ids), else asked from the
	// external provider, else estimated by the backup connector, else the straight line between
	// the elements' positions at the resource's average speed.
	public class NodeEdgeConnector : Object, INodeEdgeConnector
	{
		/// <summary>
		/// Radius used by distanceMeter's haversine formula.
		/// </summary>
		private const double EARTH_RADIUS_METER = 6371000.0;

		/// <summary>
		/// Config connections keyed by from location id and then by to location id, filled only by
		/// the constructor.
		/// </summary>
		private readonly HashMap elementConnections = new HashMap();

		/// <summary>
		/// Connections keyed by from element id and then by to element id. It is filled by the put
		/// methods and by the config and provider branches of getNodeConnection, but never by
		/// estimates.
		/// </summary>
		private readonly HashMap connections = new HashMap();

		private IBackupElementConnector backupElementConnector;

		/// <summary>
		/// Empty when no provider is set; its setter uses ofNullable, so passing null clears it.
		/// </summary>
		private Optional externalConnectionProvider = Optional.empty();

		private Optional separatedTestConnectionProvider = Optional.empty();

		/// <summary>
		/// A later config connection with the same from and to ids replaces an earlier one.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;)V")]
		public NodeEdgeConnector(List elementConnections)
		{
			Iterator iterator = elementConnections.iterator();
			while (iterator.hasNext())
			{
				ElementConnection connection = (ElementConnection)iterator.next();
				put(this.elementConnections, connection.fromElementId(), connection.toElementId(), connection);
			}
		}

		private static void put(HashMap table, string fromId, string toId, object value)
		{
			// Creates a row only on the first put for a from id; a second put for the same pair
			// replaces the value.
			HashMap row = (HashMap)table.get(fromId);
			if (row == null)
			{
				row = new HashMap();
				table.put(fromId, row);
			}
			row.put(toId, value);
		}

		private static object get(HashMap table, string fromId, string toId)
		{
			// Null when either the row or the cell is missing.
			HashMap row = (HashMap)table.get(fromId);
			return row == null ? null : row.get(toId);
		}

		// The great-circle distance between two positions.
		public static double distanceMeter(Position from, Position to)
		{
			// Haversine formula on degrees converted to radians. Min(1.0, ...) keeps rounding
			// above 1 from making Asin return NaN. Two points one degree of latitude apart on the
			// same longitude give a of about 7.615e-5 and a distance of about 111195 m.
			double fromLatitude = global::System.Math.PI / 180.0 * from.latitude();
			double toLatitude = global::System.Math.PI / 180.0 * to.latitude();
			double deltaLatitude = toLatitude - fromLatitude;
			double deltaLongitude = global::System.Math.PI / 180.0 * (to.longitude() - from.longitude());
			double a = global::System.Math.Sin(deltaLatitude / 2.0) * global::System.Math.Sin(deltaLatitude / 2.0) + global::System.Math.Cos(fromLatitude) * global::System.Math.Cos(toLatitude) * global::System.Math.Sin(deltaLongitude / 2.0) * global::System.Math.Sin(deltaLongitude / 2.0);
			return 2.0 * EARTH_RADIUS_METER * global::System.Math.Asin(global::System.Math.Min(1.0, global::System.Math.Sqrt(a)));
		}

		public INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, ILogicEntityRoute route)
		{
			// Uses the route's current visiting resource, which drives average speed and the
			// provider or backup calls.
			return getNodeConnection(fromElement, toElement, route.getCurrentVisitingResource());
		}

		public INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, IResource resource)
		{
			// A stored connection wins over every other source, including any later config change.
			INodeConnectorItem stored = getNodeConnection(fromElement.getId(), toElement.getId());
			if (stored != null)
			{
				return stored;
			}
			// Looked up by location ids, so elements that share a location share a config
			// connection. A config connection of any type other than EdgeElementConnection falls
			// through to the later steps.
			ElementConnection elementConnection = (ElementConnection)get(elementConnections, fromElement.getLocationId(), toElement.getLocationId());
			if (elementConnection != null && elementConnection.type() is EdgeElementConnection)
			{
				EdgeElementConnection edge = (EdgeElementConnection)elementConnection.type();
				// Starts with automatic time. setDrivingTime turns that off when the edge has a
				// time; otherwise the time comes from the distance at the resource's average
				// speed. A time store, when present, overrules both.
				NodeConnectorItem item = new NodeConnectorItem(fromElement, toElement, 0.0);
				item.setDistance(edge.distance());
				if (edge.time().isPresent())
				{
					item.setDrivingTime((Duration)edge.time().get());
				}
				if (edge.connectionByTime().isPresent())
				{
					item.setConnectionByTimeStore(new ConnectionByTimeStrategy((ConnectionByTime)edge.connectionByTime().get()));
				}
				// Stored under the element ids, so the next lookup for this pair returns it from
				// the first step.
				putNodeConnection(item);
				return item;
			}
			// Both elements need a real geo location; otherwise the provider and the backup
			// connector are skipped.
			bool located = fromElement.hasRealGeoLocation() && toElement.hasRealGeoLocation();
			if (located && externalConnectionProvider.isPresent())
			{
				List provided = ((IExternalConnectionProvider)externalConnectionProvider.get()).getConnection(fromElement, toElement, resource);
				// A null or empty answer falls through to the estimate; only the first item of a
				// longer list is used.
				if (provided != null && !provided.isEmpty())
				{
					INodeConnectorItem item = (INodeConnectorItem)provided.get(0);
					putNodeConnection(item);
					return item;
				}
			}
			NodeConnectorItem estimate;
			if (!located)
			{
				// Elements without locations get zero distance and zero time.
				estimate = new NodeConnectorItem(fromElement, toElement, 0.0, 0L);
			}
			else if (backupElementConnector != null)
			{
				Position from = (Position)fromElement.getPosition().get();
				Position to = (Position)toElement.getPosition().get();
				estimate = new NodeConnectorItem(fromElement, toElement, 0.0);
				estimate.setDistance(backupElementConnector.getElement2ElementDistance(fromElement.getId(), from.latitude(), from.longitude(), toElement.getId(), to.latitude(), to.longitude(), resource));
				// Only when the backup connector asks for it is the duration taken from the
				// backup; otherwise the time stays automatic, computed from the backup distance.
				if (backupElementConnector.isRecalculateElement2ElementDuration())
				{
					estimate.setDrivingTime(backupElementConnector.getElement2ElementDuration(fromElement.getId(), toElement.getId(), estimate.getDistanceMeter(), resource));
				}
			}
			else
			{
				// Straight-line distance with automatic time, so the travel time follows the
				// resource's average speed.
				estimate = new NodeConnectorItem(fromElement, toElement, distanceMeter((Position)fromElement.getPosition().get(), (Position)toElement.getPosition().get()));
			}
			// Estimates are not stored, so each call for the pair builds a new one and asks the
			// backup connector again.
			estimate.setIsCreatedOnTheFly(true);
			return estimate;
		}

		// The stored connection, or null.
		public INodeConnectorItem getNodeConnection(string fromId, string toId)
		{
			return (INodeConnectorItem)get(connections, fromId, toId);
		}

		public void putNodeConnection(INodeConnectorItem connection)
		{
			// Keys come from the item's own element ids, and an existing entry for the pair is
			// replaced.
			put(connections, connection.getFromOptimizationElement().getId(), connection.getToOptimizationElement().getId(), connection);
		}

		public void putNodeConnection(string fromId, string toId, INodeConnectorItem connection)
		{
			// The keys are given explicitly and need not match the item's element ids.
			put(connections, fromId, toId, connection);
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		public void putNodeConnections(List connections)
		{
			Iterator iterator = connections.iterator();
			while (iterator.hasNext())
			{
				putNodeConnection((INodeConnectorItem)iterator.next());
			}
		}

		public void putNodeConnectionIfNotExisting(INodeConnectorItem connection)
		{
			putNodeConnectionIfNotExisting(connection.getFromOptimizationElement().getId(), connection.getToOptimizationElement().getId(), connection);
		}

		public void putNodeConnectionIfNotExisting(string fromId, string toId, INodeConnectorItem connection)
		{
			// An existing entry is kept, even one under ids that differ from the item's elements.
			if (get(connections, fromId, toId) == null)
			{
				put(connections, fromId, toId, connection);
			}
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		public void putNodeConnectionsIfNotExisting(List connections)
		{
			Iterator iterator = connections.iterator();
			while (iterator.hasNext())
			{
				putNodeConnectionIfNotExisting((INodeConnectorItem)iterator.next());
			}
		}

		// The Guava table stand-in has no members to read the connections from.
		[Signature("(Lcom/google/common/collect/Table<Ljava/lang/String;Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		public void setNodeConnections(Table connections)
		{
			throw new UnsupportedOperationException("setNodeConnections");
		}

		// The stored connections, row by row.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		public List getNodeConnections()
		{
			// Builds a new list, so callers may remove entries from the maps while iterating over
			// it.
			ArrayList all = new ArrayList();
			Iterator rows = connections.values().iterator();
			while (rows.hasNext())
			{
				all.addAll(((HashMap)rows.next()).values());
			}
			return all;
		}

		public bool hasConnectionToOrFrom(string elementId)
		{
			// Scans every stored connection, so the cost grows with the number of stored
			// connections.
			Iterator iterator = getNodeConnections().iterator();
			while (iterator.hasNext())
			{
				INodeConnectorItem connection = (INodeConnectorItem)iterator.next();
				if (String.instancehelper_equals(connection.getFromOptimizationElement().getId(), elementId) || String.instancehelper_equals(connection.getToOptimizationElement().getId(), elementId))
				{
					return true;
				}
			}
			return false;
		}

		public bool removeConnection(IOptimizationElement element)
		{
			return removeConnection(element, Optional.empty());
		}

		// Removes the stored connections from and to the element; with a set of ids, only those
		// between the element and these ids.
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/Optional<Ljava/util/Set<Ljava/lang/String;>;>;)Z")]
		public bool removeConnection(IOptimizationElement element, Optional elementIds)
		{
			bool removed = false;
			Iterator iterator = getNodeConnections().iterator();
			while (iterator.hasNext())
			{
				INodeConnectorItem connection = (INodeConnectorItem)iterator.next();
				string fromId = connection.getFromOptimizationElement().getId();
				string toId = connection.getToOptimizationElement().getId();
				// The other end of the connection when the element is its from or its to, and null
				// when it is neither.
				string otherId = String.instancehelper_equals(fromId, element.getId()) ? toId : String.instancehelper_equals(toId, element.getId()) ? fromId : null;
				// With a set of ids, only connections whose other end is in the set go. The row
				// for the from id stays in the map even when it becomes empty.
				if (otherId != null && (!elementIds.isPresent() || ((Set)elementIds.get()).contains(otherId)))
				{
					((HashMap)connections.get(fromId)).remove(toId);
					removed = true;
				}
			}
			return removed;
		}

		public void removeConnectionFromElements(IOptimizationElement element)
		{
			removeConnection(element);
		}

		// Removes the stored connections of every element that is neither given nor named, and
		// returns the ids of those elements.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Ljava/lang/String;>;)Ljava/util/Set<Ljava/lang/String;>;")]
		public Set cleanUp(List elements, List elementIds)
		{
			// The kept ids are the given ids plus the ids of the given elements. With elements A
			// and B and ids C, a connection A to D is removed and D is returned.
			HashSet kept = new HashSet(elementIds);
			Iterator iterator = elements.iterator();
			while (iterator.hasNext())
			{
				kept.add(((IOptimizationElement)iterator.next()).getId());
			}
			HashSet removed = new HashSet();
			iterator = getNodeConnections().iterator();
			while (iterator.hasNext())
			{
				INodeConnectorItem connection = (INodeConnectorItem)iterator.next();
				string fromId = connection.getFromOptimizationElement().getId();
				string toId = connection.getToOptimizationElement().getId();
				// A connection goes if either end is not kept, but only the ends that are not kept
				// are reported.
				if (!kept.contains(fromId) || !kept.contains(toId))
				{
					((HashMap)connections.get(fromId)).remove(toId);
					if (!kept.contains(fromId))
					{
						removed.add(fromId);
					}
					if (!kept.contains(toId))
					{
						removed.add(toId);
					}
				}
			}
			return removed;
		}

		// Gives the target element copies of the source element's stored connections, keeping
		// those the target has already.
		public void refactorNodeConnectorConnection(IOptimizationElement sourceElement, IOptimizationElement targetElement, bool additionalFlag)
		{
			// Ends are matched by reference, not by id. Only NodeConnectorItem instances are
			// copied, and copies added during the loop are not visited, because it runs over a
			// snapshot.
			Iterator iterator = getNodeConnections().iterator();
			while (iterator.hasNext())
			{
				INodeConnectorItem connection = (INodeConnectorItem)iterator.next();
				if (!(connection is NodeConnectorItem))
				{
					continue;
				}
				NodeConnectorItem item = (NodeConnectorItem)connection;
				if (item.getFromOptimizationElement() == sourceElement)
				{
					// The copy is a memberwise clone, so it shares the original's time store
					// object.
					putNodeConnectionIfNotExisting(item.copy(targetElement, item.getToOptimizationElement()));
				}
				if (item.getToOptimizationElement() == sourceElement)
				{
					putNodeConnectionIfNotExisting(item.copy(item.getFromOptimizationElement(), targetElement));
				}
			}
		}

		public IBackupElementConnector getBackupElementConnector()
		{
			return backupElementConnector;
		}

		public void setBackupElementConnector(IBackupElementConnector backupConnector)
		{
			backupElementConnector = backupConnector;
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/IExternalConnectionProvider;>;")]
		public Optional getExternalConnectionProvider()
		{
			return externalConnectionProvider;
		}

		public void setExternalConnectionProvider(IExternalConnectionProvider provider)
		{
			// Null clears the provider and turns off the provider step in getNodeConnection.
			externalConnectionProvider = Optional.ofNullable(provider);
		}

		public void attachSeparatedTestConnectionProvider(ISeparatedTestConnectionProvider provider)
		{
			separatedTestConnectionProvider = Optional.ofNullable(provider);
		}

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/externalprovider/separatedprovider/ISeparatedTestConnectionProvider;>;")]
		public Optional getSeparatedTestConnectionProvider()
		{
			return separatedTestConnectionProvider;
		}

		public void dropSeparatedTestConnectionProvider()
		{
			separatedTestConnectionProvider = Optional.empty();
		}
	}
}
