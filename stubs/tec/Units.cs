// Stand-in for tec.units.ri, the reference implementation of javax.measure: only the factory
// and the unit the library uses.
namespace tec.units.ri.quantity
{
	public static class Quantities
	{
		public static global::javax.measure.Quantity getQuantity(global::java.lang.Number value, global::javax.measure.Unit unit)
		{
			return new global::javax.measure.Quantity(value, unit);
		}
	}
}

namespace tec.units.ri.unit
{
	public static class Units
	{
		// The metre, under the name the converted sources use.
		public static readonly global::javax.measure.Unit sdy = new global::javax.measure.Unit("m");
	}
}
