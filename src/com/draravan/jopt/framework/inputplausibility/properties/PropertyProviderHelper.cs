/*
 * Holds option values in a map from key to value. The constructor seeds it with each catalog
 * default, setProperties lays the given options over it, and the typed getters parse the stored
 * value on each call. setProperties must come before the getters for the given options to win, and
 * a later call overrides those keys again.
 */
using com.draravan.jopt.framework.inputplausibility.properties.validation;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.inputplausibility.properties
{
	// Typed access to the option values: a value set in the options, else the catalog's default.
	public sealed class PropertyProviderHelper : Object, IPropertyProvider
	{
		private static readonly global::System.IFormatProvider INVARIANT = global::System.Globalization.CultureInfo.InvariantCulture;

		private readonly HashMap values = new HashMap();

		public PropertyProviderHelper()
		{
			Iterator it = new PropertyItemCatalog().getPropertyItems().iterator();
			while (it.hasNext())
			{
				PropertyItem item = (PropertyItem)it.next();
				// Seeding here lets each getter find a value even when the options never name that
				// key.
				values.put(item.getValidatedPropName(), item.getDefaultValue());
			}
		}

		public PropertyProviderHelper getPropertyProviderHelper()
		{
			return this;
		}

		// Takes the options' values; keys the catalog does not know are kept but read by no one.
		[IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
		public void setProperties(Map properties)
		{
			Iterator it = properties.keySet().iterator();
			while (it.hasNext())
			{
				object key = it.next();
				values.put(key, properties.get(key));
			}
		}

		public int getJoptNumIterations()
		{
			// Converts either the seeded default string or an int put by the setter. A string that
			// is not an integer throws FormatException, and a null value gives 0.
			return global::System.Convert.ToInt32(values.get(PropertyItemCatalog.JOPT_NUM_ITERATIONS), INVARIANT);
		}

		public void setJoptNumIterations(int i)
		{
			values.put(PropertyItemCatalog.JOPT_NUM_ITERATIONS, i);
		}

		public int getjOptGenerationCount()
		{
			return global::System.Convert.ToInt32(values.get(PropertyItemCatalog.JOPT_GENERATION_COUNT), INVARIANT);
		}

		public void setjOptGenerationCount(int i)
		{
			values.put(PropertyItemCatalog.JOPT_GENERATION_COUNT, i);
		}

		public double getJointVisitDurationMaxRadiusMeter()
		{
			// The invariant culture reads "0.0" with a dot whatever the machine's culture.
			return global::System.Convert.ToDouble(values.get(PropertyItemCatalog.JOINT_VISIT_DURATION_MAX_RADIUS_METER), INVARIANT);
		}
	}
}
