/*
 * Holds an immutable list of type-name strings that can only be made through the nested Builder.
 * builder() returns an empty Builder and typeNames copies a list into it. build hands the Builder
 * to the private constructor, which turns an unset list into the empty list and then runs the
 * inherited check(). Equality, hashing and the text form all depend on that single list.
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
	// Immutable value of AbstractOptimizationConfig.AbstractTypeConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeConstraint : AbstractOptimizationConfig.AbstractTypeConstraint
	{
		private readonly ImmutableList typeNamesValue;

		private TypeConstraint(TypeConstraint.Builder builder)
		{
			// check() comes after the assignment so it sees the final list; a Builder whose
			// typeNames was never called yields an empty list, not null.
			typeNamesValue = builder.typeNamesValue ?? ImmutableList.of();
			check();
		}

		[JsonProperty("typeNames")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List typeNames()
		{
			return typeNamesValue;
		}

		public static TypeConstraint.Builder builder()
		{
			return new TypeConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is TypeConstraint that && typeNamesValue.equals(that.typeNamesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(typeNamesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TypeConstraint").omitNullValues().add("typeNames", typeNamesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList typeNamesValue;

			internal Builder()
			{
			}

			[JsonProperty("typeNames")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeConstraint$Builder;")]
			public TypeConstraint.Builder typeNames(List list)
			{
				// copyOf snapshots the list, so later edits to the caller's list don't reach the
				// built value; a null list or a null element throws NullPointerException.
				typeNamesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "typeNames"));
				return this;
			}

			public TypeConstraint build()
			{
				return new TypeConstraint(this);
			}
		}
	}
}
