/*
 * Holds a single optional individualMultiplier as an immutable value. If the builder never sets
 * it, the constructor takes the default from the base class, so of() returns a node with that
 * default. Jackson reads the JSON property through the builder setter and writes it through the
 * accessor.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractOfferedNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OfferedNode : AbstractOptimizationConfig.AbstractOfferedNode
	{
		private readonly double individualMultiplierValue;

		private OfferedNode(OfferedNode.Builder builder)
		{
			// The nullable builder field tells an unset multiplier apart from any explicit value,
			// including 0.0.
			individualMultiplierValue = builder.individualMultiplierValue ?? base.individualMultiplier();
		}

		[JsonProperty("individualMultiplier")]
		public sealed override double individualMultiplier()
		{
			return individualMultiplierValue;
		}

		public static OfferedNode.Builder builder()
		{
			return new OfferedNode.Builder();
		}

		public static OfferedNode of()
		{
			// Equivalent to builder().build(): the only field takes its base-class default.
			return OfferedNode.builder().build();
		}

		/// <summary>
		/// Builds from scratch rather than copying this instance; because the multiplier is the
		/// only field, nothing else is lost.
		/// </summary>
		public OfferedNode withIndividualMultiplier(double d)
		{
			return OfferedNode.builder().individualMultiplier(d).build();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is OfferedNode that && Objects.equals(individualMultiplierValue, that.individualMultiplierValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(individualMultiplierValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OfferedNode").omitNullValues().add("individualMultiplier", individualMultiplierValue).toString();
		}

		public sealed class Builder : Object
		{
			internal double? individualMultiplierValue;

			internal Builder()
			{
			}

			[JsonProperty("individualMultiplier")]
			public OfferedNode.Builder individualMultiplier(double d)
			{
				individualMultiplierValue = d;
				return this;
			}

			public OfferedNode build()
			{
				return new OfferedNode(this);
			}
		}
	}
}
