/*
 * Declares a good with dimensions that computes an integer maximal individual loading against a
 * given ICargoSpace, the counterpart to ICargoSpace's factor that takes a good.
 */
using IKVM.Attributes;
using com.draravan.jopt.member.unit.pnd.util;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[SourceFile("ICargoSpaceGood.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.util.IDimensions" })]
	public partial interface ICargoSpaceGood : global::com.draravan.jopt.member.unit.pnd.util.IDimensions
	{
		int calculateMaxIndividualLoading(global::com.draravan.jopt.member.unit.pnd.util.ICargoSpace cargoSpace);
	}
}
