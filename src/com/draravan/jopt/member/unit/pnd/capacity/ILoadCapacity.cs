/*
 * Declares the contract for a load capacity: an IPNDItem that reports its current load and its
 * maximal individual load, merges with another capacity, and takes part in a visit. A visit brings
 * together an ILoad, an IResourceDepot, an amount, an ILogicEntityRoute and a time. JSON reading
 * picks the concrete class, SimpleLoadCapacity or DegradingLoadCapacity, from the value of the
 * typeName property, and the Swagger schema documents the same mapping. Because the type id is
 * included as an existing property, Jackson does not write it, so each implementation must
 * serialize typeName itself.
 */
using IKVM.Attributes;
using System;
using com.fasterxml.jackson.annotation;
using com.draravan.jopt.member.unit.pnd;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.capacity.degrading;
using com.draravan.jopt.member.unit.pnd.capacity.simple;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.loadexchange;
using io.swagger.v3.oas.annotations.media;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.capacity
{
	// The discriminator names here must equal the typeName each implementation writes, since both
	// the Schema mapping and JsonSubTypes key on that value; a class whose name differs cannot be
	// read back as that subtype.
	[SourceFile("ILoadCapacity.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.IPNDItem" })]
	[Schema(new object[] {
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;",
		"description", "The LoadCapacity type",
		"discriminatorProperty", "typeName",
		"discriminatorMapping", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "SimpleLoadCapacity", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/capacity/simple/SimpleLoadCapacity, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "DegradingLoadCapacity", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/capacity/degrading/DegradingLoadCapacity, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } }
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
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/capacity/simple/SimpleLoadCapacity, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "SimpleLoadCapacity" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/member/unit/pnd/capacity/degrading/DegradingLoadCapacity, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "DegradingLoadCapacity" }
		}
	})]
	public partial interface ILoadCapacity : global::com.draravan.jopt.member.unit.pnd.IPNDItem
	{
		double getCurrentLoad();

		double getMaximalIndividualLoadCapacity();

		// The merge result is an Optional, so callers must check it is present before using the
		// combined capacity.
		Optional merge(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity other);

		// Returns a VisitLoadCapacityExchangeHelper rather than a number, so the outcome of the
		// visit comes back as an object for the caller to read; time is a long, the same type
		// setLoadPickupTime takes.
		global::com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper visit(global::com.draravan.jopt.member.unit.pnd.load.ILoad load, global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot, double amount, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long time);

		// The pickup time is stored as a plain long but read back through an Optional in
		// getLoadPickupTime, so readers must handle an empty result.
		void setLoadPickupTime(long pickupTime);

		Optional getLoadPickupTime();
	}
}
