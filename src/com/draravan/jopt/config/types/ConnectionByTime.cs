/*
 * Holds per-connection distance and time arrays and an optional list of time definitions. The
 * arrays are copied when the value is built and again on every read, so neither the builder's
 * caller nor a reader can change the stored arrays. Equality, hash and text all go by the arrays'
 * contents.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractConnectionByTime, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class ConnectionByTime : AbstractOptimizationConfig.AbstractConnectionByTime
	{
		private readonly double[] distanceMetersValue;

		private readonly long[] timeMillisValue;

		private readonly List timeDefinitionsValue;

		private ConnectionByTime(ConnectionByTime.Builder builder)
		{
			// The builder keeps the caller's array by reference, so this clone is what separates
			// the value from later writes to that array.
			distanceMetersValue = (double[])builder.distanceMetersValue.Clone();
			timeMillisValue = (long[])builder.timeMillisValue.Clone();
			// Missing time definitions become an empty list before the base class's check() runs.
			timeDefinitionsValue = builder.timeDefinitionsValue ?? ImmutableList.of();
			check();
		}

		[JsonProperty("distanceMeters")]
		public sealed override double[] distanceMeters()
		{
			// Each call returns a new copy, so writing into the result leaves the value as it was.
			return (double[])distanceMetersValue.Clone();
		}

		[JsonProperty("timeMillis")]
		public sealed override long[] timeMillis()
		{
			return (long[])timeMillisValue.Clone();
		}

		[JsonProperty("timeDefinitions")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;")]
		public sealed override List timeDefinitions()
		{
			return timeDefinitionsValue;
		}

		public static ConnectionByTime.Builder builder()
		{
			return new ConnectionByTime.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Arrays.equals compares element by element, whereas equals on the arrays themselves
			// would only compare references.
			return obj is ConnectionByTime that && Arrays.equals(distanceMetersValue, that.distanceMetersValue) && Arrays.equals(timeMillisValue, that.timeMillisValue) && Objects.equals(timeDefinitionsValue, that.timeDefinitionsValue);
		}

		public sealed override int hashCode()
		{
			// Arrays.hashCode keeps the hash in line with the content-based equals.
			return Objects.hash(Arrays.hashCode(distanceMetersValue), Arrays.hashCode(timeMillisValue), timeDefinitionsValue);
		}

		public sealed override string toString()
		{
			// Arrays.toString prints the numbers instead of the arrays' identity.
			return MoreObjects.toStringHelper("ConnectionByTime").omitNullValues().add("distanceMeters", Arrays.toString(distanceMetersValue)).add("timeMillis", Arrays.toString(timeMillisValue)).add("timeDefinitions", timeDefinitionsValue).toString();
		}

		public sealed class Builder : Object
		{
			internal double[] distanceMetersValue;

			internal long[] timeMillisValue;

			internal List timeDefinitionsValue;

			internal Builder()
			{
			}

			[JsonProperty("distanceMeters")]
			public ConnectionByTime.Builder distanceMeters(double[] darr)
			{
				distanceMetersValue = (double[])Objects.requireNonNull(darr, "distanceMeters");
				return this;
			}

			[JsonProperty("timeMillis")]
			public ConnectionByTime.Builder timeMillis(long[] larr)
			{
				timeMillisValue = (long[])Objects.requireNonNull(larr, "timeMillis");
				return this;
			}

			[JsonProperty("timeDefinitions")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;)Lcom/draravan/jopt/config/types/ConnectionByTime$Builder;")]
			public ConnectionByTime.Builder timeDefinitions(List list)
			{
				timeDefinitionsValue = ImmutableList.copyOf((Collection)Objects.requireNonNull(list, "timeDefinitions"));
				return this;
			}

			public ConnectionByTime build()
			{
				// Both arrays must be set, but timeDefinitions may be left out.
				RequiredAttributes.check("ConnectionByTime", "distanceMeters", distanceMetersValue, "timeMillis", timeMillisValue);
				return new ConnectionByTime(this);
			}
		}
	}
}
