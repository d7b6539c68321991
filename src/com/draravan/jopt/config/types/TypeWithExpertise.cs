/*
 * Holds one typed expertise entry: a boolean flag, a double level and a type string, all three
 * required. The Builder keeps them in nullable slots so that an unset value can be told from false
 * or 0.0. build asks RequiredAttributes.check about all three and only then calls the private
 * constructor, which unwraps them.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractTypeWithExpertise, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeWithExpertise : AbstractOptimizationConfig.AbstractTypeWithExpertise
	{
		private readonly bool isMinValue;

		private readonly double levelValue;

		private readonly string typeValue;

		private TypeWithExpertise(TypeWithExpertise.Builder builder)
		{
			// Nullable .Value throws InvalidOperationException when unset, so this relies on build
			// having checked first; the constructor is private and is reached only through build.
			isMinValue = builder.isMinValue.Value;
			levelValue = builder.levelValue.Value;
			typeValue = builder.typeValue;
		}

		[JsonProperty("isMin")]
		public sealed override bool isMin()
		{
			return isMinValue;
		}

		[JsonProperty("level")]
		public sealed override double level()
		{
			return levelValue;
		}

		[JsonProperty("type")]
		public sealed override string type()
		{
			return typeValue;
		}

		public static TypeWithExpertise.Builder builder()
		{
			return new TypeWithExpertise.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is TypeWithExpertise that && isMinValue == that.isMinValue && Objects.equals(levelValue, that.levelValue) && Objects.equals(typeValue, that.typeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(isMinValue, levelValue, typeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("TypeWithExpertise").omitNullValues().add("isMin", isMinValue).add("level", levelValue).add("type", typeValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// bool? rather than bool, so isMin(false) still counts as set, while never calling
			/// isMin leaves null for the required check in build to catch.
			/// </summary>
			internal bool? isMinValue;

			internal double? levelValue;

			internal string typeValue;

			internal Builder()
			{
			}

			[JsonProperty("isMin")]
			public TypeWithExpertise.Builder isMin(bool b)
			{
				isMinValue = b;
				return this;
			}

			[JsonProperty("level")]
			public TypeWithExpertise.Builder level(double d)
			{
				levelValue = d;
				return this;
			}

			[JsonProperty("type")]
			public TypeWithExpertise.Builder type(string str)
			{
				// Only the string needs a null check, because the flag and level parameters are
				// value types and cannot be null.
				typeValue = (string)Objects.requireNonNull(str, "type");
				return this;
			}

			public TypeWithExpertise build()
			{
				// Arguments go as name/value pairs, so adding a required field means adding both
				// its label and its value here.
				RequiredAttributes.check("TypeWithExpertise", "isMin", isMinValue, "level", levelValue, "type", typeValue);
				return new TypeWithExpertise(this);
			}
		}
	}
}
