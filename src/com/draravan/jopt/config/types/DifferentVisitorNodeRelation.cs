/*
 * Represents a relation that carries no data: build() makes an instance with no fields, and every
 * instance equals every other.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractDifferentVisitorNodeRelation, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class DifferentVisitorNodeRelation : AbstractOptimizationConfig.AbstractDifferentVisitorNodeRelation
	{
		private DifferentVisitorNodeRelation(DifferentVisitorNodeRelation.Builder builder)
		{
		}

		public static DifferentVisitorNodeRelation.Builder builder()
		{
			return new DifferentVisitorNodeRelation.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// With no fields to compare, any DifferentVisitorNodeRelation counts as equal, which
			// agrees with the constant hash below.
			return obj is DifferentVisitorNodeRelation;
		}

		public sealed override int hashCode()
		{
			// Objects.hash with no arguments hashes an empty array, which gives 1 for every
			// instance.
			return Objects.hash();
		}

		public sealed override string toString()
		{
			// This prints as DifferentVisitorNodeRelation{}.
			return MoreObjects.toStringHelper("DifferentVisitorNodeRelation").omitNullValues().toString();
		}

		public sealed class Builder : Object
		{
			internal Builder()
			{
			}

			public DifferentVisitorNodeRelation build()
			{
				return new DifferentVisitorNodeRelation(this);
			}
		}
	}
}
