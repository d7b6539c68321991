/*
 * Serializable contract with two operations: setRealTime, taking no arguments, and lockRoute,
 * applied to a single ILogicEntityRoute.
 */
using IKVM.Attributes;
using System;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.realtime;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.realtime
{
	[SourceFile("IRealTimeManager.java")]
	[Implements(new string[] { "java.io.Serializable" })]
	public partial interface IRealTimeManager : global::java.io.Serializable.__Interface
	{
		void setRealTime();

		void lockRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);
	}
}
