/*
 * Pairs a resource id with an integer priority as an immutable value built through its Builder.
 * The Builder holds priority as a nullable int, so build() can tell a priority that was never set
 * apart from zero. It passes both fields to RequiredAttributes.check before the private
 * constructor unwraps them.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractResourceWithPriority, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ResourceWithPriority : AbstractOptimizationConfig.AbstractResourceWithPriority
	{
		private readonly int priorityValue;

		private readonly string resourceIdValue;

		private ResourceWithPriority(ResourceWithPriority.Builder builder)
		{
			// Value on an int? with no value throws InvalidOperationException, so this relies on
			// build() having checked priority first; a priority of 0 counts as set and passes
			// through.
			priorityValue = builder.priorityValue.Value;
			resourceIdValue = builder.resourceIdValue;
		}

		[JsonProperty("priority")]
		public sealed override int priority()
		{
			return priorityValue;
		}

		[JsonProperty("resourceId")]
		public sealed override string resourceId()
		{
			return resourceIdValue;
		}

		public static ResourceWithPriority.Builder builder()
		{
			return new ResourceWithPriority.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is ResourceWithPriority that && Objects.equals(priorityValue, that.priorityValue) && Objects.equals(resourceIdValue, that.resourceIdValue);
		}

		public sealed override int hashCode()
		{
			// Objects.hash combines priority and id in that order, the same two fields that equals
			// compares.
			return Objects.hash(priorityValue, resourceIdValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ResourceWithPriority").omitNullValues().add("priority", priorityValue).add("resourceId", resourceIdValue).toString();
		}

		public sealed class Builder : Object
		{
			internal int? priorityValue;

			internal string resourceIdValue;

			internal Builder()
			{
			}

			[JsonProperty("priority")]
			public ResourceWithPriority.Builder priority(int i)
			{
				// Any int is accepted, negative ones included; calling again replaces the stored
				// priority.
				priorityValue = i;
				return this;
			}

			[JsonProperty("resourceId")]
			public ResourceWithPriority.Builder resourceId(string str)
			{
				resourceIdValue = (string)Objects.requireNonNull(str, "resourceId");
				return this;
			}

			public ResourceWithPriority build()
			{
				RequiredAttributes.check("ResourceWithPriority", "priority", priorityValue, "resourceId", resourceIdValue);
				return new ResourceWithPriority(this);
			}
		}
	}
}
