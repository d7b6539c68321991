/*
 * Declares a resource that is an optimization element, serializable and comparable. It carries
 * per-hour, per-kilometer and fixed costs, speed, working time and distance limits, overtime and
 * overdistance allowances, qualifications, and an optional alternate destination. Several settings
 * appear in two forms: as measure quantities or java.time.Duration values on the setters, and as
 * plain doubles whose getter names give the unit, such as setAcceptableOvertime paired with
 * getAcceptableOvertimeSeconds.
 */
using IKVM.Attributes;
using System;
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.resource;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.resource
{
	[SourceFile("IBasicResource.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.IOptimizationElement", "java.lang.Comparable" })]
	public partial interface IBasicResource : global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface, global::java.lang.Comparable
	{
		double getPerHourCost();

		double getPerKilometerCost();

		double getAcceptableOverdistanceMeter();

		double getAcceptableOvertimeSeconds();

		bool isEmptyAtEndOfRoute();

		double getFixCost();

		// Qualifications are added one at a time here, but getQualifications returns them all as a
		// Map.
		void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

		void setAcceptableOverdistance(global::javax.measure.Quantity distance);

		void setAcceptableOvertime(global::java.time.Duration overtime);

		void setAlternateDestination(bool hasAlternateDestination);

		void setAvgSpeed(double avgSpeed);

		void setDestinationPosition(global::com.draravan.jopt.config.types.Position position);

		void setFixCost(double fixCost);

		// Returns a bool, unlike the other setters here, while the value is read back as an
		// Optional through getFlexTimeMillis.
		bool setFlexTime(global::java.time.Duration flexTime);

		void setPerHourCost(double perHourCost);

		void setPerKilometerCost(double perKilometerCost);

		// Marked both Obsolete and Deprecated, so C# callers get a compiler warning; the same
		// holds for the other members marked this way below.
		[Obsolete]
		[global::java.lang.Deprecated]
		void setSkillEfficiencyFactor(double factor);

		void setStrictOverdistanceLimit(global::javax.measure.Quantity limit);

		void setStrictOvertimeLimit(global::java.time.Duration limit);

		double getAvgSpeed();

		global::com.draravan.jopt.config.types.Position getDestinationPosition();

		global::java.util.Optional getFlexTimeMillis();

		double getMaxDistance();

		double getMaxHours();

		global::java.util.Map getQualifications();

		[Obsolete]
		[global::java.lang.Deprecated]
		double getSkillEfficiencyFactor();

		double getStrictOverdistanceLimitMeter();

		double getStrictOvertimeLimitSeconds();

		bool hasAlternateDestination();

		double getDestinationLatitude();

		double getDestinationLongitude();

		[Obsolete]
		int getDestinationDistMatrixId();

		[Obsolete]
		[global::java.lang.Deprecated]
		void setMaxHours(double maxHours);

		void setMaxWorkingTime(global::java.time.Duration maxWorkingTime);

		void setMaxDistance(double maxDistance);

		// Takes three unnamed cost values; the per-hour, per-kilometer and fix cost setters also
		// exist separately.
		void setCost(double firstCost, double secondCost, double thirdCost);

		void setDestinationLatitude(double latitude);

		void setDestinationLongitude(double longitude);

		[Obsolete]
		[global::java.lang.Deprecated]
		void setAcceptableOvertimeSeconds(double seconds);

		// Takes no argument, unlike setAcceptableOvertime, which takes a Duration.
		void resetAcceptableOvertime();

		void setMaxWorkingDistance(global::javax.measure.Quantity distance);

		void setAvgSpeed(global::javax.measure.Quantity speed);

		global::javax.measure.Quantity getMaxWorkingDistance();

		global::java.time.Duration getMaxWorkingTime();

		global::javax.measure.Quantity getAverageSpeed();
	}
}
