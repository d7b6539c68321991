/*
 * Holds an immutable list of type-name strings, made only through the nested Builder. typeNames
 * copies the given list into the Builder, and build passes the Builder to the private constructor,
 * which substitutes the empty list when none was set. Equality and hashing rest on that one list.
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
	// Immutable value of AbstractOptimizationConfig.AbstractTypeQualification, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeQualification : AbstractOptimizationConfig.AbstractTypeQualification
	{
		private readonly ImmutableList typeNamesValue;

		private TypeQualification(TypeQualification.Builder builder)
		{
			// An empty list, not null, is what typeNames() returns when the Builder never received
			// one.
			typeNamesValue = builder.typeNamesValue ?? ImmutableList.of();
		}

		[JsonProperty("typeNames")]
		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public sealed override List typeNames()
		{
			return typeNamesValue;
		}

		public static TypeQualification.Builder builder()
		{
			return new TypeQualification.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// List equality is order-sensitive: names [A, B] and [B, A] give unequal values.
			return obj is TypeQualification that && typeNamesValue.equals(that.typeNamesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(typeNamesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TypeQualification").omitNullValues().add("typeNames", typeNamesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList typeNamesValue;

			internal Builder()
			{
			}

			[JsonProperty("typeNames")]
			[Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeQualification$Builder;")]
			public TypeQualification.Builder typeNames(List list)
			{
				// Takes an immutable snapshot, and calling it twice keeps only the second list; a
				// null list or a null element throws NullPointerException.
				typeNamesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "typeNames"));
				return this;
			}

			public TypeQualification build()
			{
				return new TypeQualification(this);
			}
		}
	}
}
