/*
 * Holds an immutable list of TypeWithExpertise entries built through the nested Builder. build
 * passes the Builder to the private constructor, which substitutes the empty list when
 * typesWithExpertise was never called and then runs the inherited check() on the result.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeWithExpertiseQualification : AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification
	{
		private readonly ImmutableList typesWithExpertiseValue;

		private TypeWithExpertiseQualification(TypeWithExpertiseQualification.Builder builder)
		{
			typesWithExpertiseValue = builder.typesWithExpertiseValue ?? ImmutableList.of();
			// Sees the final list, so check() receives an empty list rather than null.
			check();
		}

		[JsonProperty("typesWithExpertise")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;")]
		public sealed override List typesWithExpertise()
		{
			return typesWithExpertiseValue;
		}

		public static TypeWithExpertiseQualification.Builder builder()
		{
			return new TypeWithExpertiseQualification.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Compares entries in order through TypeWithExpertise.equals, so the same entries in
			// another order make an unequal value.
			return obj is TypeWithExpertiseQualification that && typesWithExpertiseValue.equals(that.typesWithExpertiseValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(typesWithExpertiseValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TypeWithExpertiseQualification").omitNullValues().add("typesWithExpertise", typesWithExpertiseValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList typesWithExpertiseValue;

			internal Builder()
			{
			}

			[JsonProperty("typesWithExpertise")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)Lcom/draravan/jopt/config/types/TypeWithExpertiseQualification$Builder;")]
			public TypeWithExpertiseQualification.Builder typesWithExpertise(List list)
			{
				// The stored list is a snapshot, so later changes to the caller's list are not
				// seen; null elements throw NullPointerException.
				typesWithExpertiseValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "typesWithExpertise"));
				return this;
			}

			public TypeWithExpertiseQualification build()
			{
				return new TypeWithExpertiseQualification(this);
			}
		}
	}
}
