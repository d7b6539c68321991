/*
 * Holds a node color as an int code plus a non-null string id, fixed once built. Values go through
 * the Builder, whose setters record each field and whose build() passes both to
 * RequiredAttributes.check before the private constructor copies them; of(int, string) chains
 * these steps in one call. Jackson maps the colorCode and colorId JSON properties onto the same
 * builder setters and accessors, and equality, hashing and toString all use both fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractNodeColor, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class NodeColor : AbstractOptimizationConfig.AbstractNodeColor
	{
		private readonly int colorCodeValue;

		private readonly string colorIdValue;

		private NodeColor(NodeColor.Builder builder)
		{
			// Reading .Value throws InvalidOperationException if colorCode was never set, so this
			// relies on build() running the check first.
			colorCodeValue = builder.colorCodeValue.Value;
			colorIdValue = builder.colorIdValue;
		}

		[JsonProperty("colorCode")]
		public sealed override int colorCode()
		{
			return colorCodeValue;
		}

		[JsonProperty("colorId")]
		public sealed override string colorId()
		{
			return colorIdValue;
		}

		public static NodeColor.Builder builder()
		{
			return new NodeColor.Builder();
		}

		public static NodeColor of(int i, string str)
		{
			return NodeColor.builder().colorCode(i).colorId(str).build();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is NodeColor that && Objects.equals(colorCodeValue, that.colorCodeValue) && Objects.equals(colorIdValue, that.colorIdValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(colorCodeValue, colorIdValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("NodeColor").omitNullValues().add("colorCode", colorCodeValue).add("colorId", colorIdValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Nullable so the builder can tell an unset code from an explicit zero.
			/// </summary>
			internal int? colorCodeValue;

			internal string colorIdValue;

			internal Builder()
			{
			}

			[JsonProperty("colorCode")]
			public NodeColor.Builder colorCode(int i)
			{
				colorCodeValue = i;
				return this;
			}

			[JsonProperty("colorId")]
			public NodeColor.Builder colorId(string str)
			{
				colorIdValue = (string)Objects.requireNonNull(str, "colorId");
				return this;
			}

			public NodeColor build()
			{
				RequiredAttributes.check("NodeColor", "colorCode", colorCodeValue, "colorId", colorIdValue);
				return new NodeColor(this);
			}
		}
	}
}
