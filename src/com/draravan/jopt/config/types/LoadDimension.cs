/*
 * Holds an immutable set of three load settings: two ints and a boolean flag. Instances come from
 * of, the Builder, copyOf, the with-methods (each returning a new instance or this) and fromJson,
 * which Jackson calls with a Json holder whose setters record which properties appeared. The
 * Builder treats the two ints as required through a bitmask and throws on build while any is
 * missing; the flag is optional and falls back to the inherited unloadAll() default. Equality and
 * hashing use all three fields, the boolean hash coming from Guava's Booleans.hashCode, bound at
 * first use.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.math;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
    [SourceFile(null)]
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class LoadDimension : AbstractOptimizationConfig.AbstractLoadDimension
    {
        // The three fields are set once in a constructor; a changed value always means a new
        // instance.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int unloadAllDimensionValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int totalLoadDimensionValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool unloadAllValue;

        // Method handle for Guava's Booleans.hashCode, looked up on the first HashBoolean call and
        // reused afterwards.
        internal static MH<bool, int> BooleanHashCodeHandle;

        [SpecialName]
        private static CallerID callerId;

        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
        public sealed override int totalLoadDimension()
        {
            return totalLoadDimensionValue;
        }

        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
        public sealed override bool unloadAll()
        {
            return unloadAllValue;
        }

        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
        public sealed override int unloadAllDimension()
        {
            return unloadAllDimensionValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static LoadDimension of(int i1, int i2, bool b)
        {
            int num = b ? 1 : 0;
            return new LoadDimension(i1, i2, num != 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private LoadDimension(int a, int b, bool c)
        {
            int num = c ? 1 : 0;
            unloadAllDimensionValue = a;
            totalLoadDimensionValue = b;
            unloadAllValue = num != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private LoadDimension(Builder a)
        {
            unloadAllDimensionValue = Builder.GetUnloadAllDimension(a);
            totalLoadDimensionValue = Builder.GetTotalLoadDimension(a);
            unloadAllValue = (!Builder.IsUnloadAllSet(a)) ? base.unloadAll() : Builder.GetUnloadAll(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Builder builder()
        {
            return new Builder((LoadDimension.ConstructorMarker)null);
        }

        // Field-by-field comparison that equals uses once the type is known.
        private bool equalTo(LoadDimension a)
        {
            if (unloadAllDimensionValue == a.unloadAllDimensionValue && totalLoadDimensionValue == a.totalLoadDimensionValue && unloadAllValue == a.unloadAllValue)
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadDimension withUnloadAllDimension(int i)
        {
            if (unloadAllDimensionValue == i)
            {
                return this;
            }
            return new LoadDimension(i, totalLoadDimensionValue, unloadAllValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadDimension withTotalLoadDimension(int i)
        {
            if (totalLoadDimensionValue == i)
            {
                return this;
            }
            return new LoadDimension(unloadAllDimensionValue, i, unloadAllValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LoadDimension withUnloadAll(bool b)
        {
            // Compares the flag as 0 or 1; withUnloadAll(true) on an instance already true returns
            // this.
            int num = b ? 1 : 0;
            if ((unloadAllValue ? 1 : 0) == num)
            {
                return this;
            }
            return new LoadDimension(unloadAllDimensionValue, totalLoadDimensionValue, num != 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }
            if (obj is LoadDimension && equalTo((LoadDimension)obj))
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            int num = 5381 + (172192 + unloadAllDimensionValue);
            int num2 = num;
            int num3 = num + ((num2 << 5) + totalLoadDimensionValue);
            num2 = num3;
            return num3 + ((num2 << 5) + LoadDimension.HashBoolean(unloadAllValue));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            return MoreObjects.toStringHelper("LoadDimension").omitNullValues().add("unloadAllDimension", unloadAllDimensionValue)
                .add("totalLoadDimension", totalLoadDimensionValue)
                .add("unloadAll", unloadAllValue)
                .toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode;", "DELEGATING" } })]
        internal static LoadDimension fromJson(Json a)
        {
            Builder loadBuilder = builder();
            if (a.unloadAllDimensionIsSet)
            {
                loadBuilder.unloadAllDimension(a.UnloadAllDimensionValue);
            }
            if (a.totalLoadDimensionIsSet)
            {
                loadBuilder.totalLoadDimension(a.TotalLoadDimensionValue);
            }
            if (a.unloadAllIsSet)
            {
                loadBuilder.unloadAll(a.UnloadAllValue);
            }
            return loadBuilder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LoadDimension copyOf(AbstractOptimizationConfig.AbstractLoadDimension a)
        {
            if (a is LoadDimension)
            {
                return (LoadDimension)a;
            }
            return new Builder((LoadDimension.ConstructorMarker)null).@from(a).build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal LoadDimension(Builder a, LoadDimension.ConstructorMarker b)
            : this(a)
        {
        }

        internal static int HashBoolean(bool a)
        {
            if (BooleanHashCodeHandle == null)
            {
                System.Threading.Volatile.Write(ref BooleanHashCodeHandle, ByteCodeHelper.DynamicBinderMemberLookup<MH<bool, int>>(6, "com.google.common.primitives.Booleans", "hashCode", "(Z)I", GetCallerId()));
            }
            return BooleanHashCodeHandle.Invoke(a);
        }

        internal static CallerID GetCallerId()
        {
            if (callerId == null)
            {
                callerId = new LoadDimension.LoadCallerId();
            }
            return callerId;
        }

        [SpecialName]
        [InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
        [EnclosingMethod(null, null, null)]
        [SourceFile(null)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        internal class ConstructorMarker : java.lang.Object
        {
            internal ConstructorMarker()
            {
                throw null;
            }
        }

        [SourceFile(null)]
        public sealed class Builder : java.lang.Object
        {
            /// <summary>
            /// Bit 1 of initBits tracks unloadAllDimension and bit 2 totalLoadDimension; bit 1 of
            /// optBits tracks unloadAll. The methods below use these values as literals.
            /// </summary>
            private const long INIT_BIT_UNLOAD_ALL_DIMENSION = 1L;

            private const long INIT_BIT_TOTAL_LOAD_DIMENSION = 2L;

            private const long OPT_BIT_UNLOAD_ALL = 1L;

            /// <summary>
            /// Starts at 3 with both required attributes missing; each required setter clears its
            /// bit, and build demands 0.
            /// </summary>
            private long initBits;

            /// <summary>
            /// Records whether unloadAll was called, so the built instance can choose between the
            /// given value and the default.
            /// </summary>
            private long optBits;

            private int unloadAllDimensionValue;

            private int totalLoadDimensionValue;

            private bool unloadAllValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(LoadDimension.ConstructorMarker a)
                : this()
            {
            }

            /// <summary>
            /// These static accessors let the LoadDimension constructor read the builder's private
            /// state.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static int GetUnloadAllDimension(Builder a)
            {
                return a.unloadAllDimensionValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static int GetTotalLoadDimension(Builder a)
            {
                return a.totalLoadDimensionValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static bool IsUnloadAllSet(Builder a)
            {
                return a.unloadAllIsSet();
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static bool GetUnloadAll(Builder a)
            {
                return a.unloadAllValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public LoadDimension build()
            {
                // E.g. with only totalLoadDimension set, initBits is 1 and the message lists
                // [unloadAllDimension].
                if (initBits != 0L)
                {
                    string message = formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                return new LoadDimension(this, (LoadDimension.ConstructorMarker)null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder @from(AbstractOptimizationConfig.AbstractLoadDimension a)
            {
                Objects.requireNonNull((object)a, "instance");
                unloadAllDimension(a.unloadAllDimension());
                totalLoadDimension(a.totalLoadDimension());
                unloadAll(a.unloadAll());
                return this;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
            public Builder totalLoadDimension(int i)
            {
                totalLoadDimensionValue = i;
                // -3 is ~2, so 3 & -3 = 1 clears only the totalLoadDimension bit; calling twice is
                // harmless and the last value wins.
                initBits &= -3L;
                return this;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
            public Builder unloadAll(bool b)
            {
                int num = b ? 1 : 0;
                unloadAllValue = num != 0;
                // Sets the optional bit even for false, so an explicit false overrides the
                // inherited default.
                optBits |= 1L;
                return this;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
            public Builder unloadAllDimension(int i)
            {
                unloadAllDimensionValue = i;
                // -2 is ~1 and clears only the unloadAllDimension bit.
                initBits &= -2L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                initBits = 3L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                ArrayList arrayList = new ArrayList();
                if ((initBits & 1L) != 0L)
                {
                    arrayList.add((object)"unloadAllDimension");
                }
                if ((initBits & 2L) != 0L)
                {
                    arrayList.add((object)"totalLoadDimension");
                }
                return new StringBuilder().append("Cannot build LoadDimension, some of required attributes are not set ").append((object)arrayList)
                    .toString();
            }

            private bool unloadAllIsSet()
            {
                if ((optBits & 1L) != 0L)
                {
                    return true;
                }
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder from(LoadDimension ld)
            {
                return @from((AbstractOptimizationConfig.AbstractLoadDimension)ld);
            }
        }

        [Obsolete]
        [SourceFile(null)]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
        internal sealed class Json : AbstractOptimizationConfig.AbstractLoadDimension
        {
            internal int UnloadAllDimensionValue;

            internal bool unloadAllDimensionIsSet;

            internal int TotalLoadDimensionValue;

            internal bool totalLoadDimensionIsSet;

            internal bool UnloadAllValue;

            internal bool unloadAllIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
            public void setUnloadAllDimension(int a)
            {
                UnloadAllDimensionValue = a;
                unloadAllDimensionIsSet = true;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
            public void setTotalLoadDimension(int a)
            {
                TotalLoadDimensionValue = a;
                totalLoadDimensionIsSet = true;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
            public void setUnloadAll(bool a)
            {
                int num = a ? 1 : 0;
                UnloadAllValue = num != 0;
                unloadAllIsSet = true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int unloadAllDimension()
            {
                // Reading values from the holder is unsupported; fromJson reads its fields
                // directly.
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int totalLoadDimension()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool unloadAll()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }

        // Concrete CallerID passed as the caller identity to the dynamic lookup in HashBoolean.
        private sealed class LoadCallerId : CallerID
        {
            internal LoadCallerId()
            {
            }
        }
    }
}
