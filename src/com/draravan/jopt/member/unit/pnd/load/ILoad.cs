/*
 * Declares a load: an IPNDItem with a load value and a priority. It carries flags for request,
 * fuzzy visit, timed and flexible, and supports copying, merging with another load, and producing
 * the load that results after a visit. Loads relate to capacities through getAdjustedLoadValue and
 * visited, both of which take an ILoadCapacity, which is how a load is weighed and consumed
 * against a vehicle's capacity. Jackson reads the concrete class from typeName, choosing among
 * SimpleLoad, UnloadAllLoad, MixedFlexLoad, SupplyFlexLoad, RequestFlexLoad and TimedLoad, while
 * the Swagger schema describes the Load type with its own discriminator mapping.
 */
using IKVM.Attributes;
using System;
using com.fasterxml.jackson.annotation;
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.load.flexload;
using com.draravan.jopt.member.unit.pnd.load.simple;
using com.draravan.jopt.member.unit.pnd.load.timed;
using com.draravan.jopt.member.unit.pnd.load.unload;
using io.swagger.v3.oas.annotations.media;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.load
{
	// Jackson resolves typeName against the JsonSubTypes names below, so each name must equal the
	// typeName its class writes; adding a subtype means adding a pair there.
	[SourceFile("ILoad.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.IPNDItem" })]
	[Schema(new object[] {
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;",
		"description", "The Load type that can contain different loads",
		"discriminatorProperty", "typeName",
		"discriminatorMapping", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/simple/SimpleLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "UnloadAllLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/unload/UnloadAllLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "MixedFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/MixedFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SupplyFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/SupplyFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "RequestFlexLoad", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/RequestFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } }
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
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/simple/SimpleLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleLoad" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/unload/UnloadAllLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "UnloadAllLoad" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/MixedFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "MixedFlexLoad" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/SupplyFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SupplyFlexLoad" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/flexload/RequestFlexLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "RequestFlexLoad" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/load/timed/TimedLoad, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "TimedLoad" }
		}
	})]
	public partial interface ILoad : global::com.draravan.jopt.member.unit.pnd.IPNDItem
	{
		// The result depends on the capacity passed in, so the same load can weigh differently
		// against different capacities, while getLoadValue takes no capacity and gives the
		// unadjusted value.
		double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity capacity);

		bool isFuzzyVisit();

		bool isRequest();

		// Returns an ILoad instead of void, so the effect of visiting a given amount at a given
		// time is delivered as a load object the caller must keep; whether that is this instance
		// or a new one depends on the implementation.
		global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity capacity, double amount, long time);

		// JsonIgnore keeps this flag and isFlexible out of the serialized form, so they are not
		// written to JSON.
		[JsonIgnore]
		bool isTimed();

		// Returns the interface type, so callers of a copy can rely only on the ILoad contract and
		// not on the concrete class.
		global::com.draravan.jopt.member.unit.pnd.load.ILoad copy();

		[JsonIgnore]
		bool isFlexible();

		// Like ILoadCapacity.merge, this returns an Optional, so callers must check for an empty
		// result before using the merged load.
		Optional merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad other);

		double getLoadValue();

		int getPriority();

		// The bool argument's effect is left to the implementation; this is the only setter for
		// the load value declared here.
		void setLoad(double load, bool flag);
	}
}
