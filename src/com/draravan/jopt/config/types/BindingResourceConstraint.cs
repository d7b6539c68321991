/*
 * Holds the resources of a binding, each with its priority, as an immutable list. The builder
 * copies the list, and the constructor puts in an empty list when none was set and then runs the
 * base class's check().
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
	// Immutable value of AbstractOptimizationConfig.AbstractBindingResourceConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class BindingResourceConstraint : AbstractOptimizationConfig.AbstractBindingResourceConstraint
	{
		private readonly ImmutableList resourcesValue;

		private BindingResourceConstraint(BindingResourceConstraint.Builder builder)
		{
			// An unset list becomes empty, so resources() does not return null.
			resourcesValue = builder.resourcesValue ?? ImmutableList.of();
			check();
		}

		[JsonProperty("resources")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
		public sealed override List resources()
		{
			return resourcesValue;
		}

		public static BindingResourceConstraint.Builder builder()
		{
			return new BindingResourceConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Two values are equal when their lists hold equal entries in the same order.
			return obj is BindingResourceConstraint that && resourcesValue.equals(that.resourcesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(resourcesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("BindingResourceConstraint").omitNullValues().add("resources", resourcesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal ImmutableList resourcesValue;

			internal Builder()
			{
			}

			[JsonProperty("resources")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;)Lcom/draravan/jopt/config/types/BindingResourceConstraint$Builder;")]
			public BindingResourceConstraint.Builder resources(List list)
			{
				// Copying keeps later changes to the caller's list out of the value. A null list
				// throws NullPointerException naming resources, and copyOf also rejects null
				// entries.
				resourcesValue = ImmutableList.copyOf((List)Objects.requireNonNull(list, "resources"));
				return this;
			}

			public BindingResourceConstraint build()
			{
				return new BindingResourceConstraint(this);
			}
		}
	}
}
