/*
 * Holds an immutable configuration of three values: an optional key setting, an optional text
 * solution and a required time-out. It can be made through a strict builder, from two Optionals,
 * or from JSON through Jackson. For JSON, Jackson fills the nested Json holder through its
 * setters, which record each property that was present; fromJson then copies only those properties
 * into a Builder, whose build call hands itself to the private constructor. A time-out left unset
 * falls back to the AbstractJSONConfig default, so every instance ends up with a non-null
 * time-out, which equals, hashCode and the with methods rely on.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using com.draravan.jopt.config.json.types;
using com.draravan.jopt.config.types;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using ikvm.@internal;
using java.lang;
using java.time;
using java.util;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.annotation;
using System.Runtime.CompilerServices;
using SourceFileAttribute = IKVM.Attributes.SourceFileAttribute;


namespace com.draravan.jopt.config.json.types
{

#pragma warning disable CS0109

    /// <summary>
    /// Immutable once built: the with methods return new instances rather than changing fields.
    /// Unknown JSON properties are ignored on deserialization instead of causing a failure.
    /// </summary>
    [javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [SourceFile(null)]
    public sealed class JSONConfig : AbstractJSONConfig
    {
        // Null when no text solution was given; textSolution() wraps it in an Optional.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private TextSolution textSolutionValue;

        // Never null after construction, because every constructor path either checks it or takes
        // it from an already checked instance.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Duration timeOutValue;

        // Null when no key setting was given, or when an empty Optional was passed in;
        // keySetting() wraps it in an Optional.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        private OptimizationKeySetting keySettingValue;

        // Starts an empty builder. The null tag only selects the internal Builder constructor
        // overload.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Builder builder()
        {

            return new Builder((JSONConfig.ConstructorTag)null);
        }

        [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;")]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "keySetting" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override Optional keySetting()
        {

            return Optional.ofNullable((object)keySettingValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private JSONConfig(Builder b)
        {
            // The builder fields are read through static accessors because they are private to
            // Builder.
            keySettingValue = Builder.KeySettingOf(b);
            textSolutionValue = Builder.TextSolutionOf(b);
            // The builder's time-out is used only when its bit is set. Otherwise the base-class
            // default is taken, and a null default throws NullPointerException with the message
            // "timeOut".
            timeOutValue = !Builder.IsTimeOutSetOf(b) ? (Duration)java.util.Objects.requireNonNull((object)base.timeOut(), "timeOut") : Builder.TimeOutOf(b);
        }

        // Stores its arguments without checks. Its callers, the with methods, pass either fields
        // of an existing instance or arguments they have already checked.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private JSONConfig([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] OptimizationKeySetting keySetting, [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] TextSolution textSolution, Duration d)
        {
            keySettingValue = keySetting;
            textSolutionValue = textSolution;
            timeOutValue = d;
        }

        // Backs of(): an empty Optional becomes a null field. No argument carries a time-out, so
        // it always comes from the base default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/TextSolution;>;)V")]
        private JSONConfig(Optional j, Optional l)
        {
            keySettingValue = (OptimizationKeySetting)j.orElse(null);
            textSolutionValue = (TextSolution)l.orElse(null);
            // Uses BaseTimeOut rather than timeOut(). This class's override would return
            // timeOutValue, which is still unassigned at this point.
            timeOutValue = (Duration)java.util.Objects.requireNonNull((object)this.BaseTimeOut(), "timeOut");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(JSONConfig a)
        {
            // Objects.equals lets two null key settings or two null text solutions count as equal.
            // The time-out can be compared with equals directly because it is never null.
            if (Objects.equals((object)keySettingValue, (object)a.keySettingValue) && Objects.equals((object)textSolutionValue, (object)a.textSolutionValue) && timeOutValue.equals((object)a.timeOutValue))
            {
                return true;
            }
            return false;
        }

        [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;")]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "textSolution" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override Optional textSolution()
        {

            return Optional.ofNullable((object)textSolutionValue);
        }

        // The time-out is written to JSON as a string rather than as a number.
        [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeOut" })]
        public sealed override Duration timeOut()
        {
            return timeOutValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JSONConfig withKeySetting(OptimizationKeySetting k)
        {
            // Rejects null with the message "keySetting". Use the Optional overload to clear the
            // value.
            k = (OptimizationKeySetting)java.util.Objects.requireNonNull((object)k, "keySetting");
            // The test uses ==, so an argument that is equal to the held key setting but is a
            // different object still produces a new instance.
            if (keySettingValue == k)
            {

                return this;
            }
            // The other two fields are carried over unchanged into the new instance.
            return new JSONConfig(k, textSolutionValue, timeOutValue);
        }

        [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;)Lcom/draravan/jopt/config/json/types/JSONConfig;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JSONConfig withKeySetting(Optional j)
        {
            // An empty Optional clears the key setting. If it is already null, this returns the
            // same instance.
            OptimizationKeySetting keySetting = (OptimizationKeySetting)j.orElse(null);
            if (keySettingValue == keySetting)
            {

                return this;
            }
            return new JSONConfig(keySetting, textSolutionValue, timeOutValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JSONConfig withTextSolution(TextSolution textSolution)
        {
            // Rejects null with the message "textSolution". Only the Optional overload can clear
            // the value.
            textSolution = (TextSolution)java.util.Objects.requireNonNull((object)textSolution, "textSolution");
            if (textSolutionValue == textSolution)
            {

                return this;
            }
            return new JSONConfig(keySettingValue, textSolution, timeOutValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/TextSolution;>;)Lcom/draravan/jopt/config/json/types/JSONConfig;")]
        public JSONConfig withTextSolution(Optional j)
        {
            // An empty Optional clears the text solution, stored as null.
            TextSolution textSolution = (TextSolution)j.orElse(null);
            if (textSolutionValue == textSolution)
            {

                return this;
            }
            return new JSONConfig(keySettingValue, textSolution, timeOutValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JSONConfig withTimeOut(Duration d)
        {
            // The held time-out is never null, so a null argument never matches here and is
            // rejected by the next check.
            if (timeOutValue == d)
            {

                return this;
            }
            // Throws NullPointerException with the message "timeOut".
            d = (Duration)Objects.requireNonNull((object)d, "timeOut");

            return new JSONConfig(keySettingValue, textSolutionValue, d);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object o)
        {
            // Reference equality short-circuits before any field is compared.
            if (this == o)
            {
                return true;
            }
            // A subclass or any other AbstractJSONConfig never equals a JSONConfig, even with the
            // same values.
            if (o is JSONConfig && equalTo((JSONConfig)o))
            {
                return true;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Folds the three field hashes with multiply-by-33 steps, since 172192 is 5381 shifted
            // left by five. For example, with key and text null (hash 0): num is 177573, num3 is
            // 177573 × 33 = 5859909, and the result is 5859909 × 33 + the time-out hash, or
            // 193376997 plus that hash. Int arithmetic wraps on overflow.
            int num = 5381 + (172192 + Objects.hashCode((object)keySettingValue));
            int num2 = num;
            int num3 = num + ((num2 << 5) + Objects.hashCode((object)textSolutionValue));
            num2 = num3;

            return num3 + ((num2 << 5) + timeOutValue.hashCode());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // omitNullValues drops unset optional fields. A config with only a 30-second time-out
            // prints as JSONConfig{timeOut=PT30S}.
            return ((MoreObjects.ToStringHelper)MoreObjects.toStringHelper("JSONConfig").omitNullValues()).add("keySetting", (object)keySettingValue)
                .add("textSolution", (object)textSolutionValue).add("timeOut", (object)timeOutValue)
                .toString();
        }

        // Jackson builds a Json holder from the input and passes it here in delegating mode. Only
        // the properties that appeared in the input reach the builder, so an absent timeOut gets
        // the base default.
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
        internal static JSONConfig fromJson(Json json)
        {
            Builder builder = JSONConfig.builder();
            if (json.keySettingIsSet)
            {

                builder.keySetting(json.keySettingOptional);
            }
            if (json.textSolutionIsSet)
            {

                builder.textSolution(json.textSolutionOptional);
            }
            if (json.timeOutIsSet)
            {

                // If the JSON held an explicit null for timeOut, the builder's null check throws
                // here.
                builder.timeOut(json.timeOutValue);
            }

            return builder.build();
        }

        // Both arguments are Optionals that may be empty. The time-out is always the base default.
        [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/TextSolution;>;)Lcom/draravan/jopt/config/json/types/JSONConfig;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JSONConfig of(Optional o1, Optional o2)
        {

            return new JSONConfig(o1, o2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static JSONConfig copyOf(AbstractJSONConfig config)
        {
            // An existing JSONConfig is returned as is, because it is already immutable.
            if (config is JSONConfig)
            {

                return (JSONConfig)config;
            }

            // Any other AbstractJSONConfig is copied through the builder. A null timeOut() from it
            // throws NullPointerException.
            return (JSONConfig)((JSONConfig.Builder)JSONConfig.builder().keySetting(config.keySetting())).textSolution(config.textSolution()).timeOut(config.timeOut()).build();
        }

        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Final | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void checkConfig(IOptimizationConfig c)
        {
            // Forwards to the AbstractJSONConfig implementation without adding checks.
            base.checkConfig(c);
        }

        // Lets Builder.build reach the private constructor. The tag argument only tells this
        // overload apart.
        [Modifiers(Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal JSONConfig(Builder b, ConstructorTag a)
            : this(b)
        {
        }

        // Returns the AbstractJSONConfig implementation of timeOut, bypassing this class's
        // override, so the constructors can read the default before timeOutValue is assigned.
        internal Duration BaseTimeOut()
        {
            return base.timeOut();
        }

        // A marker type used only as a parameter type to select constructor overloads. Its
        // constructor throws, so callers here pass it only as null.
        [SourceFile(null)]
        [SpecialName]
        [Modifiers(Modifiers.Synthetic | Modifiers.Super)]
        [EnclosingMethod(null, null, null)]
        [InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
        internal class ConstructorTag : Object
        {
            internal ConstructorTag()
                : base()
            {
                throw null;
            }
        }

        // A strict, single-use-per-attribute builder. Each attribute may be set once, and a second
        // set throws IllegalStateException. Unset optional attributes stay null, and an unset
        // time-out falls back to the default when build runs.
        [SourceFile(null)]
        public sealed class Builder : Object
        {
            /// <summary>
            /// Each attribute owns one bit in optBits. For example, after keySetting and timeOut
            /// are called, optBits is 1 | 4 = 5.
            /// </summary>
            private const long OPT_BIT_KEY_SETTING = 1L;

            private const long OPT_BIT_TEXT_SOLUTION = 2L;

            private const long OPT_BIT_TIME_OUT = 4L;

            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private TextSolution textSolutionValue;

            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private Duration timeOutValue;

            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private OptimizationKeySetting keySettingValue;

            /// <summary>
            /// Records which attributes have been set. This is separate from the values themselves,
            /// because a set attribute may still hold null after an empty Optional is passed.
            /// </summary>
            private long optBits;

            /// <summary>
            /// build does not reset the builder, so repeated calls give separate instances with the
            /// same values.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public JSONConfig build()
            {

                return new JSONConfig(this, (JSONConfig.ConstructorTag)null);
            }

            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/TextSolution;>;)Lcom/draravan/jopt/config/json/types/JSONConfig$Builder;")]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "textSolution" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder textSolution(Optional o)
            {
                // Throws if textSolution was already set by either overload, since both share bit
                // 2.
                checkNotIsSet(textSolutionIsSet(), "textSolution");
                // An empty Optional still marks the attribute as set, while the value stays null.
                textSolutionValue = (TextSolution)o.orElse(null);
                optBits |= 2L;
                return this;
            }

            [Modifiers(Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(ConstructorTag a)
                : this()
            {
            }

            /// <summary>
            /// Static accessors through which the JSONConfig constructor reads this builder's
            /// private state.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static OptimizationKeySetting KeySettingOf(Builder builder)
            {
                return builder.keySettingValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static TextSolution TextSolutionOf(Builder builder)
            {
                return builder.textSolutionValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool IsTimeOutSetOf(Builder builder)
            {
                return builder.timeOutIsSet();
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static Duration TimeOutOf(Builder builder)
            {
                return builder.timeOutValue;
            }

            [Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;)Lcom/draravan/jopt/config/json/types/JSONConfig$Builder;")]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "keySetting" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder keySetting(Optional o)
            {
                // Shares bit 1 with the non-Optional overload, so mixing the two overloads also
                // throws.
                checkNotIsSet(keySettingIsSet(), "keySetting");
                keySettingValue = (OptimizationKeySetting)o.orElse(null);
                optBits |= 1L;
                return this;
            }

            [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeOut" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder timeOut(Duration d)
            {
                // There is no Optional overload for the time-out. A null argument throws
                // NullPointerException with the message "timeOut".
                checkNotIsSet(timeOutIsSet(), "timeOut");
                timeOutValue = (Duration)Objects.requireNonNull((object)d, "timeOut");
                optBits |= 4L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool b, string s)
            {
                int num = b ? 1 : 0;
                if (num != 0)
                {
                    string message = String.instancehelper_concat("Builder of JSONConfig is strict, attribute is already set: ", s);
                    throw new IllegalStateException(message);
                }
            }

            /// <summary>
            /// Each IsSet method tests one bit of optBits; the checkNotIsSet calls and the
            /// constructor read them.
            /// </summary>
            private bool keySettingIsSet()
            {
                if ((optBits & 1L) != 0)
                {

                    return true;
                }


                return false;
            }

            private bool textSolutionIsSet()
            {
                if ((optBits & 2L) != 0)
                {

                    return true;
                }


                return false;
            }

            private bool timeOutIsSet()
            {
                if ((optBits & 4L) != 0)
                {

                    return true;
                }


                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder keySetting(OptimizationKeySetting k)
            {
                checkNotIsSet(keySettingIsSet(), "keySetting");
                // Rejects null with the message "keySetting", before the bit is set. A failed call
                // therefore leaves the attribute unset.
                keySettingValue = (OptimizationKeySetting)Objects.requireNonNull((object)k, "keySetting");
                optBits |= 1L;

                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder textSolution(TextSolution textSolution)
            {
                checkNotIsSet(textSolutionIsSet(), "textSolution");
                // Rejects null with the message "textSolution". Use the Optional overload to leave
                // the value empty.
                textSolutionValue = (TextSolution)Objects.requireNonNull((object)textSolution, "textSolution");

                optBits |= 2L;
                return this;
            }
        }

        // A mutable holder that Jackson fills during deserialization, used only by fromJson. Field
        // auto-detection is off, so only the annotated setters bind properties.
        [SourceFile(null)]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [System.Obsolete]
        internal sealed class Json : AbstractJSONConfig
        {
            // Keeps whatever Optional Jackson supplies. Whether it was supplied is recorded
            // separately in keySettingIsSet.
            [Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;")]
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal Optional keySettingOptional;

            [Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;")]
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal Optional textSolutionOptional;

            // May hold null, either because the property was absent or because it was given as
            // null. timeOutIsSet tells these two cases apart.
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal Duration timeOutValue;

            // These flags let fromJson pass only the properties that appeared in the input,
            // leaving the builder's defaults in place for the rest.
            internal bool keySettingIsSet;

            internal bool textSolutionIsSet;

            internal bool timeOutIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                // The Optionals start empty rather than null, so an untouched holder carries no
                // null Optionals.
                keySettingOptional = (Optional)Optional.empty();
                textSolutionOptional = (Optional)Optional.empty();
            }

            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;)V")]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "keySetting" })]
            public void setKeySetting(Optional o)
            {
                // Stores the Optional and marks it present. Calling the setter again overwrites
                // the value; it does not throw as the Builder does.
                keySettingOptional = o;
                keySettingIsSet = true;
            }

            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;)V")]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "textSolution" })]
            public void setTextSolution(Optional o)
            {
                textSolutionOptional = o;
                textSolutionIsSet = true;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeOut" })]
            [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            public void setTimeOut(Duration d)
            {
                // Null is stored as given and is rejected later, when fromJson passes it to
                // Builder.timeOut.
                timeOutValue = d;
                timeOutIsSet = true;
            }

            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Optional keySetting()
            {
                // The AbstractJSONConfig accessors all throw UnsupportedOperationException, so the
                // holder's values are read only through its fields.
                throw new UnsupportedOperationException();
            }

            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Optional textSolution()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Duration timeOut()
            {
                throw new UnsupportedOperationException();
            }
        }
    }
}
