/*
 * Gives length and width as measure quantities but height as an Optional, so height may be absent.
 */
using IKVM.Attributes;
using javax.measure;
using java.util;
using ikvm.lang;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[SourceFile("IDimensions.java")]
	public partial interface IDimensions
	{
		global::javax.measure.Quantity getLength();

		global::javax.measure.Quantity getWidth();

		Optional getHeight();
	}
}
