/*
 * Lists the options an optimization knows, each key with a default string. PropertyProviderHelper
 * reads this list to seed its values before the options' own values override them.
 */
using com.draravan.jopt.framework.inputplausibility.properties.validation;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.inputplausibility.properties
{
	// The option keys an optimization reads from OptimizationOptions, named after the helper's
	// getters, with their defaults.
	public sealed class PropertyItemCatalog : Object
	{
		public const string JOPT_NUM_ITERATIONS = "JoptNumIterations";

		public const string JOPT_GENERATION_COUNT = "JoptGenerationCount";

		public const string JOINT_VISIT_DURATION_MAX_RADIUS_METER = "JOpt.JointVisitDuration.maxRadiusMeter";

		/// <summary>
		/// Defaults are strings that are parsed on read, so "100000" becomes the int 100000. The
		/// static immutable list is built once and shared by every instance.
		/// </summary>
		private static readonly ImmutableList items = ImmutableList.of(new PropertyItem(JOPT_NUM_ITERATIONS, "100000"), new PropertyItem(JOPT_GENERATION_COUNT, "10000"), new PropertyItem(JOINT_VISIT_DURATION_MAX_RADIUS_METER, "0.0"));

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/framework/inputplausibility/properties/validation/PropertyItem;>;")]
		public List getPropertyItems()
		{
			return items;
		}
	}
}
