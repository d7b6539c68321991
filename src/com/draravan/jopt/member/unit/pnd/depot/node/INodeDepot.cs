/*
 * Declares a node depot: a container of ILoad items under a depot id that can add, remove and look
 * up loads by id, replace an item with a copy, and produce new depots. New depots come from
 * partialCopy, createEmptyCopy, or createWith a list of loads, each returning an INodeDepot.
 * Separate flags record flexible and timed loads. JSON reading maps a typeName of SimpleNodeDepot
 * to its class through the typeName property.
 */
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.node.simple;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.util;
using io.swagger.v3.oas.annotations.media;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.depot.node
{
	[SourceFile("INodeDepot.java")]
	[Schema(new object[] {
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;",
		"description", "The NodeDepot type",
		"discriminatorProperty", "typeName",
		"discriminatorMapping", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleNodeDepot", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/node/simple/SimpleNodeDepot, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } }
		}
	})]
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
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/depot/node/simple/SimpleNodeDepot, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleNodeDepot" }
		}
	})]
	public partial interface INodeDepot
	{
		string getDepotId();

		// hasFlexLoad and hasTimedLoad are paired with setters below, so these flags can be set
		// directly, independently of add, remove or setItems.
		bool hasFlexLoad();

		bool hasTimedLoad();

		global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot partialCopy();

		string typeName();

		// The single-load add returns a bool, but the list overload returns nothing, so only
		// single adds report their outcome.
		bool add(global::com.draravan.jopt.member.unit.pnd.load.ILoad load);

		void add(global::java.util.List loads);

		bool remove(global::com.draravan.jopt.member.unit.pnd.load.ILoad load);

		// get and replaceWithCopy both return Optional, so callers must handle an empty result for
		// an id.
		Optional get(string id);

		global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot createWith(global::java.util.List loads);

		global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot createEmptyCopy();

		Optional replaceWithCopy(string id);

		global::java.util.List getItems();

		// Takes an array of search keys; IResourceDepot declares a method with the same signature.
		void invokeSearchArray(string[] searchKeys);

		void setItems(global::java.util.List items);

		void setHasFlexLoad(bool hasFlexLoad);

		void setHasTimedLoads(bool hasTimedLoads);
	}
}
