/*
 * Wraps a single required textSolution string in an immutable value object. Instances come from
 * of(), from a builder whose stage interfaces hide build() until textSolution is supplied, from
 * withTextSolution() as a changed copy, from copyOf() for other AbstractTextSolution
 * implementations, or from Jackson. During deserialization Jackson fills the nested Json holder by
 * its setter and calls fromJson, which feeds the captured text through a Builder so the same
 * set-once and required checks apply. Equality, hashing and toString use only the text.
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
	/// <summary>
	/// Extra keys in the JSON are ignored instead of causing an error.
	/// </summary>
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(
	ignoreUnknown = true
	)]
	[Modifiers(Modifiers.Public | Modifiers.Final)]
	public sealed class TextSolution : AbstractJSONConfig.AbstractTextSolution
	{
		/// <summary>
		/// Assigned once in a constructor; changes always go through a new instance.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string textSolutionValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/draravan/jopt/config/json/types/TextSolution$TextSolutionBuildStage;")]
		public static TextSolutionBuildStage builder()
		{
			return new Builder((TextSolutionAccessTag)null);
		}

		/// <summary>
		/// Skips the null check because both callers pass a value already checked by
		/// requireNonNull: withTextSolution, and Builder.build through the tagged constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private TextSolution(TextSolution original, string value)
		{
			textSolutionValue = value;
		}

		/// <summary>
		/// Used by of(); null fails here with a NullPointerException carrying the message
		/// textSolution.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private TextSolution(string value)
		{
			textSolutionValue = (string)Objects.requireNonNull(value, "textSolution");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private)]
		private bool equalTo(TextSolution other)
		{
			return java.lang.String.instancehelper_equals(this.textSolutionValue, other.textSolutionValue);
		}

		[JsonProperty(
		value = "textSolution"
		)]
		public sealed override string textSolution()
		{
			return textSolutionValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextSolution withTextSolution(string str)
		{
			str = (string)Objects.requireNonNull(str, "textSolution");
			// Equal text returns this instance, so no duplicate object is allocated.
			if (java.lang.String.instancehelper_equals(this.textSolutionValue, str))
			{
				return this;
			}
			return new TextSolution(this, str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override bool equals([Nullable] object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// The type test is false for null, so equals(null) returns false.
			if (obj is TextSolution && this.equalTo((TextSolution)obj))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override int hashCode()
		{
			// Same as 5381 + (5381 << 5) + hash; with text "ab" (hash 3105) it gives 177573 + 3105
			// = 180678.
			return 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.textSolutionValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public)]
		public sealed override string toString()
		{
			// Yields text like TextSolution{textSolution=...}.
			return MoreObjects.toStringHelper("TextSolution").omitNullValues().add("textSolution", (object)this.textSolutionValue).toString();
		}

		/// <summary>
		/// Delegating creator: Jackson deserializes the object into Json and hands it here. A
		/// missing or null textSolution is not forwarded, so build() fails with
		/// IllegalStateException listing [textSolution] instead of the setter's
		/// NullPointerException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Deprecated]
		[JsonCreator(
		mode = JsonCreator.Mode.DELEGATING
		)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static TextSolution fromJson(Json json)
		{
			Builder jsonBuilder = (Builder)TextSolution.builder();
			if (json.solutionTextInput != null)
			{
				jsonBuilder.textSolution(json.solutionTextInput);
			}
			return jsonBuilder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static TextSolution of(string str)
		{
			return new TextSolution(str);
		}

		/// <summary>
		/// Returns the argument unchanged when it is already a TextSolution; otherwise its text is
		/// copied through the Builder, where a null value throws NullPointerException and a Json
		/// holder throws UnsupportedOperationException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static TextSolution copyOf(AbstractJSONConfig.AbstractTextSolution abstractTextSolution)
		{
			if ((object)abstractTextSolution is TextSolution)
			{
				return (TextSolution)abstractTextSolution;
			}
			return ((Builder)TextSolution.builder()).textSolution(abstractTextSolution.textSolution()).build();
		}

		/// <summary>
		/// Bridge the Builder uses to reach the private constructor; the tag is only a
		/// distinguishing parameter and arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal TextSolution(TextSolution original, string value, TextSolutionAccessTag tag)
			: this(original, value)
		{
		}

		[Modifiers(Modifiers.Synthetic)]
		internal class TextSolutionAccessTag : java.lang.Object
		{
			[Modifiers(Modifiers.Private)]
			internal TextSolutionAccessTag()
			{
			}
		}

		/// <summary>
		/// Accumulates the one attribute; because it implements both stage interfaces, each stage
		/// returns this same builder.
		/// </summary>
		[Implements(new string[] { "com.draravan.jopt.config.json.types.TextSolution$BuildFinal", "com.draravan.jopt.config.json.types.TextSolution$TextSolutionBuildStage" })]
		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public sealed class Builder : java.lang.Object, BuildFinal, TextSolutionBuildStage
		{
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private const long INIT_BIT_TEXT_SOLUTION = 1L;

			// Holds the bits of attributes not yet set: 1 at creation, 0 once textSolution is
			// given; build() needs 0.
			[Modifiers(Modifiers.Private)]
			private long initBits;

			[Nullable]
			[Modifiers(Modifiers.Private)]
			private string textSolutionValue;

			[Modifiers(Modifiers.Synthetic)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(TextSolutionAccessTag tag)
				: this()
			{
			}

			// Does not reset the builder, so repeated calls return separate equal instances.
			[Signature("()Lcom/draravan/jopt/config/json/types/TextSolution;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public TextSolution build()
			{
				this.checkRequiredAttributes();
				return new TextSolution((TextSolution)null, this.textSolutionValue, (TextSolutionAccessTag)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(
			value = "textSolution"
			)]
			public Builder textSolution(string str)
			{
				// The builder is strict: setting textSolution twice throws IllegalStateException,
				// even with identical text.
				checkNotIsSet(textSolutionIsSet(), "textSolution");
				this.textSolutionValue = (string)Objects.requireNonNull(str, "textSolution");
				// Clears bit 0 by masking with -2 (all bits but the lowest): 1 & -2 = 0.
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
					throw new java.lang.IllegalStateException(java.lang.String.instancehelper_concat("Builder of TextSolution is strict, attribute is already set: ", name));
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
				// Collects names of attributes whose bit is still set, giving for example "... not
				// set [textSolution]".
				ArrayList list = new ArrayList();
				if (!textSolutionIsSet())
				{
					list.add((object)"textSolution");
				}
				return new java.lang.StringBuilder().append((object)"Cannot build TextSolution, some of required attributes are not set ").append((object)list).toString();
			}

			[Modifiers(Modifiers.Private)]
			private bool textSolutionIsSet()
			{
				// A cleared bit means the attribute has been supplied.
				if ((this.initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(
			value = "textSolution"
			)]
			[Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/json/types/TextSolution$BuildFinal;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Final)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal TextSolutionBridge(string str)
			{
				return this.textSolution(str);
			}

			// The stage interface returns BuildFinal, so after this call only build() is reachable
			// through the interface type.
			BuildFinal TextSolutionBuildStage.textSolution(string str)
			{
				return this.TextSolutionBridge(str);
			}
		}

		/// <summary>
		/// Auto-detection of fields is disabled, so textSolution binds only through the annotated
		/// setter.
		/// </summary>
		[Deprecated]
		[SourceFile(null)]
		[JsonDeserialize]
		[JsonAutoDetect(
		fieldVisibility = JsonAutoDetect.Visibility.NONE
		)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Json : AbstractJSONConfig.AbstractTextSolution
		{
			/// <summary>
			/// Stays null when the key is absent or given as null; fromJson then leaves the Builder
			/// unset.
			/// </summary>
			[Nullable]
			internal string solutionTextInput;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/String;)V")]
			[JsonProperty(
			value = "textSolution"
			)]
			[Modifiers(Modifiers.Public)]
			public void setTextSolution(string value)
			{
				this.solutionTextInput = value;
			}

			[Modifiers(Modifiers.Public)]
			[Signature("()Ljava/lang/String;")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string textSolution()
			{
				// Reading the text from the holder throws; it is meant only to carry input into
				// fromJson.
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
			[Signature("()Lcom/draravan/jopt/config/json/types/TextSolution;")]
			TextSolution build();
		}

		[Modifiers(Modifiers.Public | Modifiers.Interface | Modifiers.Abstract)]
		public interface TextSolutionBuildStage
		{
			[Signature("(Ljava/lang/String;)Lcom/draravan/jopt/config/json/types/TextSolution$BuildFinal;")]
			BuildFinal textSolution(string str);
		}
	}
}
