/*
 * Declares a resource depot that holds ILoadCapacity items under a depot id. It matches them
 * against an INodeDepot on a route at a given time, yielding a LoadMatchResult. Methods keyed by
 * capacity id return cost factors and convert loads with calculateMatchLoad and its inverse, while
 * totals report the maximal capacity and the currently matched load. JSON reading chooses
 * SimpleResourceDepot when typeName holds that name.
 */
using IKVM.Attributes;
using System;
using com.fasterxml.jackson.annotation;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.pnd.depot.resource.simple;
using com.draravan.jopt.util;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.depot.resource
{
	[SourceFile("IResourceDepot.java")]
	[JsonTypeInfo(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
		"use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
		"include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "EXISTING_PROPERTY" },
		"property", "typeName"
	})]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/resource/simple/SimpleResourceDepot, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleResourceDepot" }
		}
	})]
	public partial interface IResourceDepot
	{
		// Takes the node depot together with a route and a time, the same context
		// ILoadCapacity.visit receives, so a match can depend on where and when it happens.
		global::com.draravan.jopt.util.LoadMatchResult MatchNodeDepot(global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long time);

		global::java.util.List getItems();

		int getPerKilometerCostFactor(string capacityId);

		int getEmtpyAtEndOfRouteFactor(string capacityId);

		// This method and inverseCalculateMatchLoad are keyed by capacity id, like the cost
		// factors above, so a load is converted per capacity and not per depot.
		double calculateMatchLoad(string capacityId, double load);

		double inverseCalculateMatchLoad(string capacityId, double load);

		string getDepotId();

		string typeName();

		bool add(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity capacity);

		void add(global::java.util.List capacities);

		bool remove(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity capacity);

		Optional get(string id);

		global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot createWith(global::java.util.List capacities);

		double getMaximalTotalCapacity();

		void add(string id, double load);

		// JsonIgnore leaves this getter out of the JSON form, so the matched total is not written
		// and is not restored when a depot is read back.
		[JsonIgnore]
		double getCurrentTotalMatchedLoad();

		void invokeSearchArray(string[] searchKeys);

		// Returns an Optional, so a lookup by index may come back empty; getSearchArraySize, also
		// excluded from JSON, reports the size of the search array.
		Optional getLoadCapacityBySearchIndex(int index);

		[JsonIgnore]
		int getSearchArraySize();

		// Unlike the plain list add, this takes an index alongside the capacities.
		void addAndUpdate(global::java.util.List capacities, int index);

		void setCapacityUnitMap(Map capacityUnitMap);
	}
}
