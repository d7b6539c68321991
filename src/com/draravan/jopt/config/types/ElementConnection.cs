/*
 * Links two elements by their ids and tags the link with an ElementConnectionType. All three
 * values are required: each Builder setter rejects null, and build() passes all three to the
 * required check before constructing. Two connections are equal only when the from id, the to id
 * and the type all match, so swapping from and to gives a different value.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractElementConnection, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ElementConnection : AbstractOptimizationConfig.AbstractElementConnection
	{
		private readonly string fromElementIdValue;

		private readonly string toElementIdValue;

		/// <summary>
		/// When the value is read from JSON, its concrete class comes from ElementConnectionType's
		/// typeName registration.
		/// </summary>
		private readonly ElementConnectionType typeValue;

		private ElementConnection(ElementConnection.Builder builder)
		{
			fromElementIdValue = builder.fromElementIdValue;
			toElementIdValue = builder.toElementIdValue;
			typeValue = builder.typeValue;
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

		[JsonProperty("type")]
		public sealed override ElementConnectionType type()
		{
			return typeValue;
		}

		public static ElementConnection.Builder builder()
		{
			return new ElementConnection.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is ElementConnection that && Objects.equals(fromElementIdValue, that.fromElementIdValue) && Objects.equals(toElementIdValue, that.toElementIdValue) && Objects.equals(typeValue, that.typeValue);
		}

		public sealed override int hashCode()
		{
			// The hash input follows field order, so a connection with from and to swapped will
			// usually hash differently as well.
			return Objects.hash(fromElementIdValue, toElementIdValue, typeValue);
		}

		public sealed override string toString()
		{
			// This prints in the form ElementConnection{fromElementId=A, toElementId=B, type=...}.
			return MoreObjects.toStringHelper("ElementConnection").omitNullValues().add("fromElementId", fromElementIdValue).add("toElementId", toElementIdValue).add("type", typeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string fromElementIdValue;

			internal string toElementIdValue;

			internal ElementConnectionType typeValue;

			internal Builder()
			{
			}

			[JsonProperty("fromElementId")]
			public ElementConnection.Builder fromElementId(string str)
			{
				// The only check on an id is that it is non-null; its content is stored as given.
				fromElementIdValue = (string)Objects.requireNonNull(str, "fromElementId");
				return this;
			}

			[JsonProperty("toElementId")]
			public ElementConnection.Builder toElementId(string str)
			{
				toElementIdValue = (string)Objects.requireNonNull(str, "toElementId");
				return this;
			}

			[JsonProperty("type")]
			public ElementConnection.Builder type(ElementConnectionType elementConnectionType)
			{
				typeValue = (ElementConnectionType)Objects.requireNonNull(elementConnectionType, "type");
				return this;
			}

			public ElementConnection build()
			{
				// The setters may be called in any order, and the required check here sees the
				// last value set for each field.
				RequiredAttributes.check("ElementConnection", "fromElementId", fromElementIdValue, "toElementId", toElementIdValue, "type", typeValue);
				return new ElementConnection(this);
			}
		}
	}
}
