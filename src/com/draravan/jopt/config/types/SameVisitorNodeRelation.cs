/*
 * A marker value with no fields: every instance made by the Builder equals every other one, hashes
 * to the same value and prints as just its class name.
 */
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractSameVisitorNodeRelation, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class SameVisitorNodeRelation : AbstractOptimizationConfig.AbstractSameVisitorNodeRelation
	{
		private SameVisitorNodeRelation()
		{
		}

		public static SameVisitorNodeRelation.Builder builder()
		{
			return new SameVisitorNodeRelation.Builder();
		}

		public sealed override bool equals(object obj)
		{
			// With no state, any instance equals any other; null and other types do not match.
			return obj is SameVisitorNodeRelation;
		}

		public sealed override int hashCode()
		{
			// Objects.hash with no arguments hashes an empty array, which gives 1 for every
			// instance, in line with equals.
			return Objects.hash();
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("SameVisitorNodeRelation").omitNullValues().toString();
		}

		public sealed class Builder : Object
		{
			internal Builder()
			{
			}

			public SameVisitorNodeRelation build()
			{
				// Returns a new object on each call; those objects are distinct but equal.
				return new SameVisitorNodeRelation();
			}
		}
	}
}
