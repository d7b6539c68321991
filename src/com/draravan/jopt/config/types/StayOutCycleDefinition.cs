/*
 * Holds a stay-out cycle as a required Duration length and a required LocalDate start. Both are
 * references, so the Builder needs no nullable wrappers: a field stays null until its setter is
 * called, and the setters reject null. build() lists both attributes in its required check, and
 * the private constructor copies them unchanged. Equality, hashing and text use both values.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractStayOutCycleDefinition, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class StayOutCycleDefinition : AbstractOptimizationConfig.AbstractStayOutCycleDefinition
	{
		private readonly Duration cycleLenghtValue;

		private readonly LocalDate cycleStartValue;

		private StayOutCycleDefinition(StayOutCycleDefinition.Builder builder)
		{
			// Copies the references as they are. Duration and LocalDate are immutable java.time
			// types, so one instance cannot change another through them.
			cycleLenghtValue = builder.cycleLenghtValue;
			cycleStartValue = builder.cycleStartValue;
		}

		[JsonProperty("cycleLenght")]
		public sealed override Duration cycleLenght()
		{
			return cycleLenghtValue;
		}

		[JsonProperty("cycleStart")]
		public sealed override LocalDate cycleStart()
		{
			return cycleStartValue;
		}

		public static StayOutCycleDefinition.Builder builder()
		{
			return new StayOutCycleDefinition.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Two cycles are equal when both the length and the start date are equal by value.
			return obj is StayOutCycleDefinition that && Objects.equals(cycleLenghtValue, that.cycleLenghtValue) && Objects.equals(cycleStartValue, that.cycleStartValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(cycleLenghtValue, cycleStartValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("StayOutCycleDefinition").omitNullValues().add("cycleLenght", cycleLenghtValue).add("cycleStart", cycleStartValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Duration cycleLenghtValue;

			internal LocalDate cycleStartValue;

			internal Builder()
			{
			}

			[JsonProperty("cycleLenght")]
			public StayOutCycleDefinition.Builder cycleLenght(Duration duration)
			{
				// Rejects null at once, naming the attribute in the exception message.
				cycleLenghtValue = (Duration)Objects.requireNonNull(duration, "cycleLenght");
				return this;
			}

			[JsonProperty("cycleStart")]
			public StayOutCycleDefinition.Builder cycleStart(LocalDate date)
			{
				// Applies the same immediate null rejection to the start date.
				cycleStartValue = (LocalDate)Objects.requireNonNull(date, "cycleStart");
				return this;
			}

			public StayOutCycleDefinition build()
			{
				// Both attributes are required. The check runs before the constructor copies the
				// references.
				RequiredAttributes.check("StayOutCycleDefinition", "cycleLenght", cycleLenghtValue, "cycleStart", cycleStartValue);
				return new StayOutCycleDefinition(this);
			}
		}
	}
}
