/*
 * Wraps one required QualificationType in an immutable value. The builder's type setter rejects
 * null and build() rejects a builder whose type was never set, so typeValue is never null in a
 * built instance. Equality, hash and text form all rest on that one value.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractQualification, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Qualification : AbstractOptimizationConfig.AbstractQualification
	{
		private readonly QualificationType typeValue;

		private Qualification(Qualification.Builder builder)
		{
			typeValue = builder.typeValue;
		}

		[JsonProperty("type")]
		public sealed override QualificationType type()
		{
			return typeValue;
		}

		public static Qualification.Builder builder()
		{
			return new Qualification.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is Qualification that && Objects.equals(typeValue, that.typeValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(typeValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("Qualification").omitNullValues().add("type", typeValue).toString();
		}

		public sealed class Builder : Object
		{
			internal QualificationType typeValue;

			internal Builder()
			{
			}

			[JsonProperty("type")]
			public Qualification.Builder type(QualificationType qt)
			{
				typeValue = (QualificationType)Objects.requireNonNull(qt, "type");
				return this;
			}

			public Qualification build()
			{
				// Example: Qualification.builder().build() throws IllegalStateException with
				// "Cannot build Qualification, some of required attributes are not set [type]".
				RequiredAttributes.check("Qualification", "type", typeValue);
				return new Qualification(this);
			}
		}
	}
}
