/*
 * Declares a cargo space with dimensions that computes a loading capacity factor for a given good
 * and a maximal total loading capacity, each either in a given unit or without one.
 */
using IKVM.Attributes;
using com.draravan.jopt.member.unit.pnd.util;
using javax.measure;
using javax.measure.quantity;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[SourceFile("ICargoSpace.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.util.IDimensions" })]
	public partial interface ICargoSpace : global::com.draravan.jopt.member.unit.pnd.util.IDimensions
	{
		// The factor comes back as an Optional, so callers must handle an empty result, whereas
		// both total capacity methods return a plain double.
		Optional calculateLoadingCapacityFactor(global::com.draravan.jopt.member.unit.pnd.util.ICargoSpaceGood good, global::javax.measure.Unit unit);

		Optional calculateLoadingCapacityFactor(global::com.draravan.jopt.member.unit.pnd.util.ICargoSpaceGood good);

		double calculateMaxTotalLoadingCapacity();

		double calculateMaxTotalLoadingCapacity(global::javax.measure.Unit unit);
	}
}
