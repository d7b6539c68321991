/*
 * Holds an immutable zone number and type name, where the type name is never null and falls back
 * to the base class's typeName() when none is supplied. Instances come from of(), from a staged
 * strict builder whose first stage only offers zoneNumber, or from JSON. For JSON, a mutable Json
 * holder records which properties appeared and fromJson replays only those into the builder. The
 * with-methods return the same instance when nothing changes. equals and hashCode compare both
 * fields.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using IKVM.Attributes;
using com.draravan.jopt.config;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.lang;
using java.util;
using javax.annotation;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ZoneNumber : AbstractOptimizationConfig.AbstractZoneNumber
	{
		[JsonProperty("zoneNumber")]
		public sealed override int zoneNumber()
		{
			return this.zoneNumberValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ZoneNumber of(int iArg)
		{
			return new ZoneNumber(iArg);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ZoneNumber(int i)
		{
			zoneNumberValue = i;
			// Used by of(): the type name comes from the base default, and a null default throws
			// NullPointerException with the message "typeName".
			typeNameValue = (string) Objects.requireNonNull(BaseTypeName(), "typeName");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ZoneNumber(int i, string str)
		{
			zoneNumberValue = i;
			// Does no null check; callers pass either an existing field value or one that
			// withTypeName has already checked.
			typeNameValue = str;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ZoneNumber(ZoneNumber.Builder builder)
		{
			zoneNumberValue = ZoneNumber.Builder.ReadZoneNumber(builder);
			// A type name set on the builder wins; otherwise the base default is used and checked
			// for null.
			typeNameValue = !ZoneNumber.Builder.HasTypeName(builder) ? ((string) Objects.requireNonNull(base.typeName(), "typeName")) : ZoneNumber.Builder.ReadTypeName(builder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ZoneNumber.ZoneNumberBuildStage builder()
		{
			// Only the first stage is exposed, so a caller must give zoneNumber before build
			// becomes reachable through the interfaces.
			return new ZoneNumber.Builder(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(ZoneNumber that)
		{
			// Compares the int directly and the type names with Java string equality.
			bool flag = this.zoneNumberValue == that.zoneNumberValue && String.instancehelper_equals(this.typeNameValue, that.typeNameValue);
			bool result;
			if (flag)
			{
				result = true;
				return result;
			}
			result = false;
			return result;
		}

		[JsonProperty("typeName")]
		public sealed override string typeName()
		{
			return this.typeNameValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZoneNumber withZoneNumber(int i)
		{
			ZoneNumber result;
			// Returning this keeps identity and avoids allocation when the value is unchanged.
			if (this.zoneNumberValue == i)
			{
				result = this;
				return result;
			}
			result = new ZoneNumber(i, this.typeNameValue);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ZoneNumber withTypeName(string str)
		{
			// Null is rejected before the comparison, so this path cannot store a null type name.
			str = (string) Objects.requireNonNull(str, "typeName");
			ZoneNumber result;
			if (String.instancehelper_equals(this.typeNameValue, str))
			{
				result = this;
				return result;
			}
			result = new ZoneNumber(this.zoneNumberValue, str);
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object obj)
		{
			bool result;
			if ((object)this == obj)
			{
				result = true;
				return result;
			}
			if (obj is ZoneNumber && this.equalTo((ZoneNumber)obj))
			{
				result = true;
				return result;
			}
			result = false;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// 172192 is 5381 shifted left by 5, so num equals 5381 * 33 + zoneNumber and the
			// result equals 33 * num + hash(typeName). For example, zoneNumber 3 gives num 177576
			// and 5860008 plus the name's hash, with int overflow wrapping.
			int num = 5381 + (172192 + this.zoneNumberValue);
			int num2 = num;
			return num + ((num2 << 5) + String.instancehelper_hashCode(this.typeNameValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops any null field from the text.
			return com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().add("zoneNumber", this.zoneNumberValue).add("typeName", this.typeNameValue).toString();
		}

		[System.Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
		internal static ZoneNumber fromJson(ZoneNumber.Json json)
		{
			// Only properties present in the JSON reach the builder. A missing zoneNumber makes
			// build throw IllegalStateException, and a missing typeName falls back to the default.
			ZoneNumber.Builder zoneNumberBuilder = (ZoneNumber.Builder)ZoneNumber.builder();
			bool flag = json.zoneNumberIsSet;
			if (flag)
			{
				zoneNumberBuilder.zoneNumber(json.ZoneNumberValue);
			}
			bool flag2 = json.typeNameIsSet;
			if (flag2)
			{
				zoneNumberBuilder.typeName(json.TypeNameValue);
			}
			return zoneNumberBuilder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ZoneNumber copyOf(AbstractOptimizationConfig.AbstractZoneNumber instance)
		{
			// An existing ZoneNumber is returned as is; any other implementation is rebuilt from
			// its two accessors, so a null typeName from it throws.
			bool flag = instance is ZoneNumber;
			ZoneNumber result;
			if (flag)
			{
				result = (ZoneNumber)instance;
				return result;
			}
			result = ZoneNumber.builder().zoneNumber(instance.zoneNumber()).typeName(instance.typeName()).build();
			return result;
		}

		internal string BaseTypeName()
		{
			// Lets the private constructor reach the base default, which the derived override
			// would otherwise hide.
			return base.typeName();
		}

		/// <summary>
		/// build() reaches this overload by passing null for the tag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ZoneNumber(ZoneNumber.Builder builder, ZoneNumber.BuilderTag tag) : this(builder)
		{
		}

		private readonly int zoneNumberValue;

		private readonly string typeNameValue;

		/// <summary>
		/// Serves only to select constructor overloads; the shown calls pass null for it.
		/// </summary>
		internal class BuilderTag : Object
		{
			internal BuilderTag()
			{
			}
		}

		[Implements(new string[]
		{
			"com.draravan.jopt.config.types.ZoneNumber$BuildFinal",
			"com.draravan.jopt.config.types.ZoneNumber$ZoneNumberBuildStage"
		})]
		public sealed class Builder : Object, ZoneNumber.BuildFinal, ZoneNumber.ZoneNumberBuildStage
		{
			// A set bit in initBits means the required zoneNumber is still missing, and a set bit
			// in optBits means typeName was supplied. Both use bit 0 because they live in separate
			// masks.
			private const long INIT_BIT_ZONE_NUMBER = 1L;

			private const long OPT_BIT_TYPE_NAME = 1L;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(ZoneNumber.BuilderTag tag) : this()
			{
			}

			internal static int ReadZoneNumber(ZoneNumber.Builder builder)
			{
				return builder.zoneNumberValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool HasTypeName(ZoneNumber.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			internal static string ReadTypeName(ZoneNumber.Builder builder)
			{
				return builder.typeNameValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public ZoneNumber build()
			{
				this.checkRequiredAttributes();
				// checkRequiredAttributes must run first, or a zoneNumber of 0 would be built
				// silently.
				return new ZoneNumber(this, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("typeName")]
			public ZoneNumber.Builder typeName(string str)
			{
				// The builder is strict, so a second call for the same attribute throws
				// IllegalStateException.
				ZoneNumber.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
				this.typeNameValue = (string) Objects.requireNonNull(str, "typeName");
				this.optBits |= 1L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("zoneNumber")]
			public ZoneNumber.Builder zoneNumber(int i)
			{
				ZoneNumber.Builder.checkNotIsSet(this.zoneNumberIsSet(), "zoneNumber");
				this.zoneNumberValue = i;
				// Masking with -2 clears bit 0: 1 & -2 = 0, which marks zoneNumber as present.
				this.initBits &= -2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// The builder starts with the required bit set, so build fails until zoneNumber is
				// called.
				this.initBits = 1L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool flag, string attributeName)
			{
				int num = flag ? 1 : 0;
				bool flag2 = num != 0;
				if (flag2)
				{
					string str = String.instancehelper_concat("Builder of ZoneNumber is strict, attribute is already set: ", attributeName);
					throw new IllegalStateException(str);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// Any nonzero initBits means at least one required attribute is missing.
				bool flag = this.initBits != 0L;
				if (flag)
				{
					string str = this.formatRequiredAttributesMessage();
					throw new IllegalStateException(str);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList arrayList = new ArrayList();
				bool flag = !this.zoneNumberIsSet();
				if (flag)
				{
					((List)arrayList).add("zoneNumber");
				}
				// For a missing zone number, this produces the text ending in "[zoneNumber]".
				return new StringBuilder("Cannot build ZoneNumber, some of required attributes are not set ").append(arrayList).toString();
			}

			private bool typeNameIsSet()
			{
				return ((this.optBits & 1L) != 0L) ? true : false;
			}

			private bool zoneNumberIsSet()
			{
				return ((this.initBits & 1L) == 0L) ? true : false;
			}

			// Hidden from editors; it narrows the return type to BuildFinal for the explicit
			// interface implementations below.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JsonProperty("zoneNumber")]
			public ZoneNumber.BuildFinal SetZoneNumber(int i)
			{
				return this.zoneNumber(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JsonProperty("typeName")]
			public ZoneNumber.BuildFinal SetTypeName(string str)
			{
				return this.typeName(str);
			}

			// These explicit interface members route the staged interfaces to the same strict
			// setters, so the duplicate checks still apply.
			ZoneNumber.BuildFinal ZoneNumber.BuildFinal.typeName(string str)
			{
				return this.SetTypeName(str);
			}

			ZoneNumber.BuildFinal ZoneNumber.ZoneNumberBuildStage.zoneNumber(int i)
			{
				return this.SetZoneNumber(i);
			}

			private long initBits;

			private long optBits;

			private int zoneNumberValue;

			[Nullable]
			private string typeNameValue;
		}

		/// <summary>
		/// Jackson fills this mutable holder through its setters. The flags separate an absent
		/// property from one that is present with 0 or null.
		/// </summary>
		[System.Obsolete]
		[JsonDeserialize]
		[JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NONE)]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractZoneNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			[JsonProperty("zoneNumber")]
			public void setZoneNumber(int i)
			{
				this.ZoneNumberValue = i;
				this.zoneNumberIsSet = true;
			}

			[JsonProperty("typeName")]
			public void setTypeName(string str)
			{
				this.TypeNameValue = str;
				// A JSON null sets the flag with a null value, which the builder then rejects with
				// NullPointerException in fromJson.
				this.typeNameIsSet = true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override int zoneNumber()
			{
				// The holder only carries values into fromJson, so its accessors throw instead of
				// answering.
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string typeName()
			{
				throw new UnsupportedOperationException();
			}

			internal int ZoneNumberValue;

			internal bool zoneNumberIsSet;

			[Nullable]
			internal string TypeNameValue;

			internal bool typeNameIsSet;
		}

		/// <summary>
		/// Second stage: the optional typeName can be set here, and build completes the object.
		/// </summary>
		public interface BuildFinal
		{
			ZoneNumber.BuildFinal typeName(string str);

			ZoneNumber build();
		}

		public interface ZoneNumberBuildStage
		{
			ZoneNumber.BuildFinal zoneNumber(int i);
		}
	}
}
