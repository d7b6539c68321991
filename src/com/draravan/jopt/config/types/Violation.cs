/*
 * Holds one violation record: five strings (value, desc, category, attribute, subAttribute) and an
 * int code, all six required. The Builder fills them one at a time and rejects null strings at
 * once. build checks that every field was set, and then the private constructor copies them and
 * unwraps the code. Equality, hashing and the text form use all six fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractViolation, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Violation : AbstractOptimizationConfig.AbstractViolation
	{
		private readonly string valueValue;

		private readonly string descValue;

		private readonly string categoryValue;

		private readonly string attributeValue;

		private readonly string subAttributeValue;

		private readonly int codeValue;

		private Violation(Violation.Builder builder)
		{
			// Copied as they are, because the setters reject null and build has checked that each
			// one was set.
			valueValue = builder.valueValue;
			descValue = builder.descValue;
			categoryValue = builder.categoryValue;
			attributeValue = builder.attributeValue;
			subAttributeValue = builder.subAttributeValue;
			// .Value throws InvalidOperationException on an unset code, so the check in build must
			// stay ahead of this constructor.
			codeValue = builder.codeValue.Value;
		}

		[JsonProperty("value")]
		public sealed override string value()
		{
			return valueValue;
		}

		[JsonProperty("desc")]
		public sealed override string desc()
		{
			return descValue;
		}

		[JsonProperty("category")]
		public sealed override string category()
		{
			return categoryValue;
		}

		[JsonProperty("attribute")]
		public sealed override string attribute()
		{
			return attributeValue;
		}

		[JsonProperty("subAttribute")]
		public sealed override string subAttribute()
		{
			return subAttributeValue;
		}

		[JsonProperty("code")]
		public sealed override int code()
		{
			return codeValue;
		}

		public static Violation.Builder builder()
		{
			return new Violation.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Strings compare through null-tolerant Objects.equals and the code with ==, so two
			// violations differing only in code, say 3 and 4, are unequal.
			return obj is Violation that && Objects.equals(valueValue, that.valueValue) && Objects.equals(descValue, that.descValue) && Objects.equals(categoryValue, that.categoryValue) && Objects.equals(attributeValue, that.attributeValue) && Objects.equals(subAttributeValue, that.subAttributeValue) && codeValue == that.codeValue;
		}

		public sealed override int hashCode()
		{
			return Objects.hash(valueValue, descValue, categoryValue, attributeValue, subAttributeValue, codeValue);
		}

		public sealed override string toString()
		{
			// With every field required, omitNullValues has nothing to drop on a value made by
			// build.
			return MoreObjects.toStringHelper("Violation").omitNullValues().add("value", valueValue).add("desc", descValue).add("category", categoryValue).add("attribute", attributeValue).add("subAttribute", subAttributeValue).add("code", codeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string valueValue;

			internal string descValue;

			internal string categoryValue;

			internal string attributeValue;

			internal string subAttributeValue;

			/// <summary>
			/// int? so that code(0) counts as set; only a code that was never given stays null for
			/// build to catch.
			/// </summary>
			internal int? codeValue;

			internal Builder()
			{
			}

			[JsonProperty("value")]
			public Violation.Builder value(string str)
			{
				// A null string fails here with a NullPointerException naming the field, before
				// build is reached.
				valueValue = (string)Objects.requireNonNull(str, "value");
				return this;
			}

			[JsonProperty("desc")]
			public Violation.Builder desc(string str)
			{
				descValue = (string)Objects.requireNonNull(str, "desc");
				return this;
			}

			[JsonProperty("category")]
			public Violation.Builder category(string str)
			{
				categoryValue = (string)Objects.requireNonNull(str, "category");
				return this;
			}

			[JsonProperty("attribute")]
			public Violation.Builder attribute(string str)
			{
				attributeValue = (string)Objects.requireNonNull(str, "attribute");
				return this;
			}

			[JsonProperty("subAttribute")]
			public Violation.Builder subAttribute(string str)
			{
				subAttributeValue = (string)Objects.requireNonNull(str, "subAttribute");
				return this;
			}

			[JsonProperty("code")]
			public Violation.Builder code(int i)
			{
				codeValue = i;
				return this;
			}

			public Violation build()
			{
				// Passes six name/value pairs, so the five strings and the code must all have been
				// set for build to go on.
				RequiredAttributes.check("Violation", "value", valueValue, "desc", descValue, "category", categoryValue, "attribute", attributeValue, "subAttribute", subAttributeValue, "code", codeValue);
				return new Violation(this);
			}
		}
	}
}
