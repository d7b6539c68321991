/*
 * Holds two optional radius limits as an immutable value with value-based equality: one is a
 * length quantity and the other a duration. Callers get a Builder from builder(), set either limit
 * through its fluent setters in any order, then call build(). The private constructor turns any
 * limit that was never set into Optional.empty() and then runs check(). Jackson can use the same
 * property names on the getters and on the builder setters.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractResourceLocationConstraint, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ResourceLocationConstraint : AbstractOptimizationConfig.AbstractResourceLocationConstraint
	{
		private readonly Optional maxRadiusDistanceValue;

		private readonly Optional maxRadiusTimeValue;

		/// <summary>
		/// Defaults are applied first, so check() sees the final, non-null Optionals; a builder
		/// with nothing set yields two empty limits.
		/// </summary>
		private ResourceLocationConstraint(ResourceLocationConstraint.Builder builder)
		{
			maxRadiusDistanceValue = builder.maxRadiusDistanceValue ?? Optional.empty();
			maxRadiusTimeValue = builder.maxRadiusTimeValue ?? Optional.empty();
			check();
		}

		[JsonProperty("maxRadiusDistance")]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public sealed override Optional maxRadiusDistance()
		{
			return maxRadiusDistanceValue;
		}

		[JsonProperty("maxRadiusTime")]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public sealed override Optional maxRadiusTime()
		{
			return maxRadiusTimeValue;
		}

		public static ResourceLocationConstraint.Builder builder()
		{
			return new ResourceLocationConstraint.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Optional.equals compares both presence and contents, so two instances whose limits
			// are both empty are equal.
			return obj is ResourceLocationConstraint that && maxRadiusDistanceValue.equals(that.maxRadiusDistanceValue) && maxRadiusTimeValue.equals(that.maxRadiusTimeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(maxRadiusDistanceValue, maxRadiusTimeValue);
		}

		public sealed override string toString()
		{
			// Both fields are non-null after construction, so omitNullValues never drops them; an
			// empty limit prints as Optional.empty.
			return MoreObjects.toStringHelper("ResourceLocationConstraint").omitNullValues().add("maxRadiusDistance", maxRadiusDistanceValue).add("maxRadiusTime", maxRadiusTimeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional maxRadiusDistanceValue;

			internal Optional maxRadiusTimeValue;

			internal Builder()
			{
			}

			[JsonProperty("maxRadiusDistance")]
			[Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/ResourceLocationConstraint$Builder;")]
			public ResourceLocationConstraint.Builder maxRadiusDistance(Optional optional)
			{
				// A null Optional is rejected with the message maxRadiusDistance, so pass
				// Optional.empty() to leave the limit unset; a second call replaces the first
				// value.
				maxRadiusDistanceValue = (Optional)Objects.requireNonNull(optional, "maxRadiusDistance");
				return this;
			}

			[JsonProperty("maxRadiusTime")]
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/ResourceLocationConstraint$Builder;")]
			public ResourceLocationConstraint.Builder maxRadiusTime(Optional optional)
			{
				maxRadiusTimeValue = (Optional)Objects.requireNonNull(optional, "maxRadiusTime");
				return this;
			}

			public ResourceLocationConstraint build()
			{
				return new ResourceLocationConstraint(this);
			}
		}
	}
}
