/*
 * A resource type with no values of its own: the builder takes nothing and each instance is like
 * every other.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractCapacityResource, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class CapacityResource : AbstractOptimizationConfig.AbstractCapacityResource
	{
		private CapacityResource(CapacityResource.Builder builder)
		{
		}

		public static CapacityResource.Builder builder()
		{
			return new CapacityResource.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Any two CapacityResource instances are equal, which matches the one fixed hash
			// below.
			return obj is CapacityResource;
		}

		public sealed override int hashCode()
		{
			// Objects.hash with no arguments hashes an empty array, which gives 1 for every
			// instance.
			return Objects.hash();
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("CapacityResource").omitNullValues().toString();
		}

		public sealed class Builder : Object
		{
			internal Builder()
			{
			}

			public CapacityResource build()
			{
				return new CapacityResource(this);
			}
		}
	}
}
