/*
 * Holds an immutable map of string keys to string values behind the base options type. Values come
 * from Builder, whose properties setter copies the map, or from of(map), which runs that same
 * chain. build() hands the builder to the private constructor, which uses an empty map when no
 * properties were given and then runs the base's check(). Equality, hash and text form all rest on
 * that one map.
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
	// Immutable value of AbstractOptimizationConfig.AbstractOptimizationOptions, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OptimizationOptions : AbstractOptimizationConfig.AbstractOptimizationOptions
	{
		private readonly Map propertiesValue;

		private OptimizationOptions(OptimizationOptions.Builder builder)
		{
			// propertiesValue is non-null only after properties(...) was called. Otherwise
			// ImmutableMap.of() is used, so properties() never returns null.
			propertiesValue = builder.propertiesValue ?? ImmutableMap.of();
			check();
		}

		[JsonProperty("properties")]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		public sealed override Map properties()
		{
			return propertiesValue;
		}

		public static OptimizationOptions.Builder builder()
		{
			return new OptimizationOptions.Builder();
		}

		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationOptions;")]
		public static OptimizationOptions of(Map map)
		{
			return OptimizationOptions.builder().properties(map).build();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is OptimizationOptions that && Objects.equals(propertiesValue, that.propertiesValue);
		}

		public sealed override int hashCode()
		{
			// Objects.hash over one value gives 31 + the map's hash. An empty map hashes to 0, so
			// an empty options value hashes to 31.
			return Objects.hash(propertiesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OptimizationOptions").omitNullValues().add("properties", propertiesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Map propertiesValue;

			internal Builder()
			{
			}

			[JsonProperty("properties")]
			[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationOptions$Builder;")]
			public OptimizationOptions.Builder properties(Map map)
			{
				// ImmutableMap.copyOf takes a snapshot, so later changes to the caller's map do
				// not reach the built value. Guava throws on a null key or value here.
				propertiesValue = ImmutableMap.copyOf((Map)Objects.requireNonNull(map, "properties"));
				return this;
			}

			public OptimizationOptions build()
			{
				return new OptimizationOptions(this);
			}
		}
	}
}
