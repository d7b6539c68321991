/*
 * Holds one required jsonLicense string as an immutable value, created through of(), a staged
 * builder, withJsonLicense(), copyOf() or Jackson. The staged interfaces expose build() only after
 * jsonLicense has been given, and the Builder also checks at runtime that the value was set
 * exactly once. For JSON input, Jackson binds the object to the mutable nested Json holder through
 * its setter and passes that holder to fromJson, which replays the value into a Builder. Equality,
 * hashing and toString depend only on the one string.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using javax.annotation;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using IKVM.Attributes;

namespace com.draravan.jopt.config.json.types
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(
	ignoreUnknown = true
	)]
	[Modifiers(Modifiers.Public | Modifiers.Final)]
	public sealed class OptimizationKeySetting : AbstractJSONConfig.AbstractOptimizationKeySetting
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string jsonLicenseValue;

		[JsonProperty(
		value = "jsonLicense"
		)]
		public sealed override string jsonLicense()
		{
			return jsonLicenseValue;
		}

		/// <summary>
		/// Stores the value without a null check; it is reached only after requireNonNull has
		/// passed, in withJsonLicense or in the Builder setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private OptimizationKeySetting(OptimizationKeySetting original, string value)
		{
			jsonLicenseValue = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private OptimizationKeySetting(string value)
		{
			jsonLicenseValue = (string)Objects.requireNonNull(value, "jsonLicense");
		}

		/// <summary>
		/// Returned as the first stage, so build() is not visible until jsonLicense has been
		/// called.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/draravan/jopt/config/json/types/OptimizationKeySetting$JsonLicenseBuildStage;")]
		public static JsonLicenseBuildStage builder()
		{
			return new Builder((OptimizationKeySettingAccessTag)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private bool equalTo(OptimizationKeySetting other)
		{
			return java.lang.String.instancehelper_equals(this.jsonLicenseValue, other.jsonLicenseValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptimizationKeySetting withJsonLicense(string str)
		{
			str = (string)Objects.requireNonNull(str, "jsonLicense");
			// An unchanged value returns this same instance instead of an equal copy.
			if (java.lang.String.instancehelper_equals(this.jsonLicenseValue, str))
			{
				return this;
			}
			return new OptimizationKeySetting(this, str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override bool equals([Nullable] object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (obj is OptimizationKeySetting && this.equalTo((OptimizationKeySetting)obj))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override int hashCode()
		{
			// Adds 5381 and 5381 × 32 = 172192 to the string hash; for "a" (hash 97) the result is
			// 5381 + 172192 + 97 = 177670.
			return 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.jsonLicenseValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OptimizationKeySetting").omitNullValues().add("jsonLicense", (object)this.jsonLicenseValue).toString();
		}

		/// <summary>
		/// Jackson first binds the whole JSON object to a Json holder and passes it here. If
		/// jsonLicense is absent or null, the setter is skipped and build() throws
		/// IllegalStateException naming [jsonLicense], rather than the NullPointerException the
		/// Builder setter would raise for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Deprecated]
		[JsonCreator(
		mode = JsonCreator.Mode.DELEGATING
		)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static OptimizationKeySetting fromJson(Json json)
		{
			Builder jsonBuilder = (Builder)OptimizationKeySetting.builder();
			if (json.licenseInput != null)
			{
				jsonBuilder.jsonLicense(json.licenseInput);
			}
			return jsonBuilder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static OptimizationKeySetting of(string str)
		{
			return new OptimizationKeySetting(str);
		}

		/// <summary>
		/// An existing instance is returned as is, which immutability permits; any other
		/// implementation is copied through the Builder, so a null jsonLicense() throws
		/// NullPointerException and a Json holder throws UnsupportedOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static OptimizationKeySetting copyOf(AbstractJSONConfig.AbstractOptimizationKeySetting abstractOptimizationKeySetting)
		{
			if ((object)abstractOptimizationKeySetting is OptimizationKeySetting)
			{
				return (OptimizationKeySetting)abstractOptimizationKeySetting;
			}
			return ((Builder)OptimizationKeySetting.builder()).jsonLicense(abstractOptimizationKeySetting.jsonLicense()).build();
		}

		/// <summary>
		/// Lets the nested Builder reach the private constructor; the tag argument only makes the
		/// signature distinct and is passed as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal OptimizationKeySetting(OptimizationKeySetting original, string value, OptimizationKeySettingAccessTag tag)
			: this(original, value)
		{
		}

		[Modifiers(Modifiers.Synthetic)]
		internal class OptimizationKeySettingAccessTag : java.lang.Object
		{
			[Modifiers(Modifiers.Private)]
			internal OptimizationKeySettingAccessTag()
			{
			}
		}

		/// <summary>
		/// Mutable single-use collector that implements both stage interfaces, so every stage hands
		/// back this same object.
		/// </summary>
		[Implements(new string[] { "com.draravan.jopt.config.json.types.OptimizationKeySetting$BuildFinal", "com.draravan.jopt.config.json.types.OptimizationKeySetting$JsonLicenseBuildStage" })]
		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public sealed class Builder : java.lang.Object, BuildFinal, JsonLicenseBuildStage
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private const long INIT_BIT_JSON_LICENSE = 1L;

			// Bits of required attributes still missing: starts at 1 (INIT_BIT_JSON_LICENSE) and
			// must be 0 before build() succeeds.
			[Modifiers(Modifiers.Private)]
			private long initBits;

			[Nullable]
			[Modifiers(Modifiers.Private)]
			private string jsonLicenseValue;

			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(OptimizationKeySettingAccessTag tag)
				: this()
			{
			}

			// Calling build() again yields another equal but separate instance, since the builder
			// keeps its value.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;")]
			public OptimizationKeySetting build()
			{
				this.checkRequiredAttributes();
				return new OptimizationKeySetting((OptimizationKeySetting)null, this.jsonLicenseValue, (OptimizationKeySettingAccessTag)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(
			value = "jsonLicense"
			)]
			public Builder jsonLicense(string str)
			{
				// A second call throws IllegalStateException even with the same value, because the
				// bit is already cleared.
				checkNotIsSet(jsonLicenseIsSet(), "jsonLicense");
				this.jsonLicenseValue = (string)Objects.requireNonNull(str, "jsonLicense");
				// -2 has every bit set except bit 0, so this clears INIT_BIT_JSON_LICENSE: 1 & -2
				// = 0.
				this.initBits &= -2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				this.initBits = 1L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
			private static void checkNotIsSet(bool flag, string name)
			{
				if (flag)
				{
					throw new java.lang.IllegalStateException(java.lang.String.instancehelper_concat("Builder of OptimizationKeySetting is strict, attribute is already set: ", name));
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private void checkRequiredAttributes()
			{
				if (this.initBits != 0L)
				{
					throw new java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private string formatRequiredAttributesMessage()
			{
				// Lists each attribute whose bit is still set, so an unset builder reports "...
				// not set [jsonLicense]".
				ArrayList list = new ArrayList();
				if (!jsonLicenseIsSet())
				{
					list.add((object)"jsonLicense");
				}
				return new java.lang.StringBuilder().append((object)"Cannot build OptimizationKeySetting, some of required attributes are not set ").append((object)list).toString();
			}

			[Modifiers(Modifiers.Private)]
			private bool jsonLicenseIsSet()
			{
				if ((this.initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(
			value = "jsonLicense"
			)]
			[Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/json/types/OptimizationKeySetting$BuildFinal;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Final)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal JsonLicenseBridge(string str)
			{
				return this.jsonLicense(str);
			}

			// Routes the stage call through the bridge, which narrows the returned builder to
			// BuildFinal so only build() stays visible.
			BuildFinal JsonLicenseBuildStage.jsonLicense(string str)
			{
				return this.JsonLicenseBridge(str);
			}
		}

		/// <summary>
		/// Field auto-detection is off, so Jackson binds the jsonLicense key only through the
		/// annotated setter.
		/// </summary>
		[Deprecated]
		[SourceFile(null)]
		[JsonDeserialize]
		[JsonAutoDetect(
		fieldVisibility = JsonAutoDetect.Visibility.NONE
		)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Json : AbstractJSONConfig.AbstractOptimizationKeySetting
		{
			[Nullable]
			internal string licenseInput;

			[JsonProperty(
			value = "jsonLicense"
			)]
			[Modifiers(Modifiers.Public)]
			[Signature("(Ljava/lang/String;)V")]
			public void setJsonLicense(string value)
			{
				this.licenseInput = value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public)]
			[Signature("()Ljava/lang/String;")]
			public sealed override string jsonLicense()
			{
				// The holder only carries input into fromJson; reading the value from it throws.
				throw new java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Interface | Modifiers.Abstract)]
		public interface BuildFinal
		{
			[Signature("()Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;")]
			OptimizationKeySetting build();
		}

		[Modifiers(Modifiers.Public | Modifiers.Interface | Modifiers.Abstract)]
		public interface JsonLicenseBuildStage
		{
			[Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/json/types/OptimizationKeySetting$BuildFinal;")]
			BuildFinal jsonLicense(string str);
		}
	}
}
