/*
 * Holds an immutable list of ResourceWithPriority entries, built through a nested Builder. Without
 * a resources call the list is empty; with one, the caller's list is copied into an ImmutableList.
 * The constructor then runs check(), so build() returns an instance only after that check has run
 * on the final list.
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
	// Immutable value of AbstractOptimizationConfig.AbstractExcludingResourceConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ExcludingResourceConstraint : AbstractOptimizationConfig.AbstractExcludingResourceConstraint
	{
		private readonly List resourcesValue;

		private ExcludingResourceConstraint(ExcludingResourceConstraint.Builder builder)
		{
			resourcesValue = builder.resourcesValue ?? ImmutableList.of();
			// check() comes last so that it sees the final resourcesValue, including the
			// empty-list fallback. If it throws, the exception leaves build() and no instance is
			// returned.
			check();
		}

		[JsonProperty("resources")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
		public sealed override List resources()
		{
			return resourcesValue;
		}

		public static ExcludingResourceConstraint.Builder builder()
		{
			return new ExcludingResourceConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is ExcludingResourceConstraint that && Objects.equals(resourcesValue, that.resourcesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(resourcesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ExcludingResourceConstraint").omitNullValues().add("resources", resourcesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal List resourcesValue;

			internal Builder()
			{
			}

			[JsonProperty("resources")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/ExcludingResourceConstraint$Builder;")]
			public ExcludingResourceConstraint.Builder resources(List list)
			{
				// Guava's copyOf rejects null elements, and later changes to the caller's list do
				// not affect what the builder holds.
				resourcesValue = ImmutableList.copyOf((Collection)Objects.requireNonNull(list, "resources"));
				return this;
			}

			public ExcludingResourceConstraint build()
			{
				return new ExcludingResourceConstraint(this);
			}
		}
	}
}
