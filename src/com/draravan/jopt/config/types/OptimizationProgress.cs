/*
 * Carries a progress report made of a caller id, a progress number, a stage number and a
 * description, and all four are required. The Builder keeps the two numbers in nullable fields, so
 * an unset number stays null instead of reading as 0. build() passes all four to
 * RequiredAttributes.check, which throws before the private constructor runs if any of them is
 * null; only after that are the numbers unwrapped.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractOptimizationProgress, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OptimizationProgress : AbstractOptimizationConfig.AbstractOptimizationProgress
	{
		private readonly string callerIdValue;

		private readonly double curProgressValue;

		private readonly int stageValue;

		private readonly string descValue;

		private OptimizationProgress(OptimizationProgress.Builder builder)
		{
			callerIdValue = builder.callerIdValue;
			// .Value cannot fail here because build() has already rejected a null curProgress or
			// stage.
			curProgressValue = builder.curProgressValue.Value;
			stageValue = builder.stageValue.Value;
			descValue = builder.descValue;
		}

		[JsonProperty("callerId")]
		public sealed override string callerId()
		{
			return callerIdValue;
		}

		[JsonProperty("curProgress")]
		public sealed override double curProgress()
		{
			return curProgressValue;
		}

		[JsonProperty("stage")]
		public sealed override int stage()
		{
			return stageValue;
		}

		[JsonProperty("desc")]
		public sealed override string desc()
		{
			return descValue;
		}

		public static OptimizationProgress.Builder builder()
		{
			return new OptimizationProgress.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is OptimizationProgress that && Objects.equals(callerIdValue, that.callerIdValue) && Objects.equals(curProgressValue, that.curProgressValue) && Objects.equals(stageValue, that.stageValue) && Objects.equals(descValue, that.descValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(callerIdValue, curProgressValue, stageValue, descValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OptimizationProgress").omitNullValues().add("callerId", callerIdValue).add("curProgress", curProgressValue).add("stage", stageValue).add("desc", descValue).toString();
		}

		public sealed class Builder : Object
		{
			internal string callerIdValue;

			/// <summary>
			/// This is nullable so that a value never set differs from an explicit 0.0; stageValue
			/// works the same way for 0.
			/// </summary>
			internal double? curProgressValue;

			internal int? stageValue;

			internal string descValue;

			internal Builder()
			{
			}

			[JsonProperty("callerId")]
			public OptimizationProgress.Builder callerId(string str)
			{
				// Null is rejected at once, so a string attribute can be missing at build() only
				// if its setter was never called.
				callerIdValue = (string)Objects.requireNonNull(str, "callerId");
				return this;
			}

			[JsonProperty("curProgress")]
			public OptimizationProgress.Builder curProgress(double d)
			{
				curProgressValue = d;
				return this;
			}

			[JsonProperty("stage")]
			public OptimizationProgress.Builder stage(int i)
			{
				stageValue = i;
				return this;
			}

			[JsonProperty("desc")]
			public OptimizationProgress.Builder desc(string str)
			{
				descValue = (string)Objects.requireNonNull(str, "desc");
				return this;
			}

			public OptimizationProgress build()
			{
				// Example: a builder given only stage(2) throws IllegalStateException with the
				// message "Cannot build OptimizationProgress, some of required attributes are not
				// set [callerId, curProgress, desc]".
				RequiredAttributes.check("OptimizationProgress", "callerId", callerIdValue, "curProgress", curProgressValue, "stage", stageValue, "desc", descValue);
				return new OptimizationProgress(this);
			}
		}
	}
}
