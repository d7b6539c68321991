/*
 * Describes one trip as an immutable value: an encoded polyline, the id of the element it starts
 * from, the id of the element it ends at, and an optional raw JSON string. Values enter only
 * through the Builder, whose setters reject null. Its build() passes the three required fields to
 * RequiredAttributes.check before the private constructor copies them. Only rawJson may be left
 * unset, and it then becomes Optional.empty(). Equality, hashing and toString all use the same
 * four fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractResourceTrip, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ResourceTrip : AbstractOptimizationConfig.AbstractResourceTrip
	{
		private readonly EncodedPolyline lineValue;

		private readonly string fromElementIdValue;

		private readonly string toElementIdValue;

		private readonly Optional rawJsonValue;

		/// <summary>
		/// The required fields are copied as they are and only rawJson gets a default, so the
		/// constructor adds no check of its own; build() is its only caller.
		/// </summary>
		private ResourceTrip(ResourceTrip.Builder builder)
		{
			lineValue = builder.lineValue;
			fromElementIdValue = builder.fromElementIdValue;
			toElementIdValue = builder.toElementIdValue;
			rawJsonValue = builder.rawJsonValue ?? Optional.empty();
		}

		[JsonProperty("line")]
		public sealed override EncodedPolyline line()
		{
			return lineValue;
		}

		[JsonProperty("fromElementId")]
		public sealed override string fromElementId()
		{
			return fromElementIdValue;
		}

		[JsonProperty("toElementId")]
		public sealed override string toElementId()
		{
			return toElementIdValue;
		}

		[JsonProperty("rawJson")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional rawJson()
		{
			return rawJsonValue;
		}

		public static ResourceTrip.Builder builder()
		{
			return new ResourceTrip.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Objects.equals compares the three required fields null-safely, while rawJsonValue,
			// which is never null after construction, calls equals directly.
			return obj is ResourceTrip that && Objects.equals(lineValue, that.lineValue) && Objects.equals(fromElementIdValue, that.fromElementIdValue) && Objects.equals(toElementIdValue, that.toElementIdValue) && rawJsonValue.equals(that.rawJsonValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(lineValue, fromElementIdValue, toElementIdValue, rawJsonValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ResourceTrip").omitNullValues().add("line", lineValue).add("fromElementId", fromElementIdValue).add("toElementId", toElementIdValue).add("rawJson", rawJsonValue).toString();
		}

		public sealed class Builder : Object
		{
			internal EncodedPolyline lineValue;

			internal string fromElementIdValue;

			internal string toElementIdValue;

			internal Optional rawJsonValue;

			internal Builder()
			{
			}

			[JsonProperty("line")]
			public ResourceTrip.Builder line(EncodedPolyline ep)
			{
				// Each setter stores its argument after a null check that reports the field's
				// name, so a repeated call overwrites the earlier value.
				lineValue = (EncodedPolyline)Objects.requireNonNull(ep, "line");
				return this;
			}

			[JsonProperty("fromElementId")]
			public ResourceTrip.Builder fromElementId(string str)
			{
				fromElementIdValue = (string)Objects.requireNonNull(str, "fromElementId");
				return this;
			}

			[JsonProperty("toElementId")]
			public ResourceTrip.Builder toElementId(string str)
			{
				toElementIdValue = (string)Objects.requireNonNull(str, "toElementId");
				return this;
			}

			[JsonProperty("rawJson")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/ResourceTrip$Builder;")]
			public ResourceTrip.Builder rawJson(Optional optional)
			{
				rawJsonValue = (Optional)Objects.requireNonNull(optional, "rawJson");
				return this;
			}

			public ResourceTrip build()
			{
				// This runs before construction, so the three fields that the constructor copies
				// unguarded are checked by name first; rawJson is not listed because it has a
				// default.
				RequiredAttributes.check("ResourceTrip", "line", lineValue, "fromElementId", fromElementIdValue, "toElementId", toElementIdValue);
				return new ResourceTrip(this);
			}
		}
	}
}
