/*
 * Wraps a string-to-string property map in an immutable value built through a nested Builder. The
 * map is optional: if the Builder never receives one, build() yields an instance holding an empty
 * immutable map. This means buildCoreProperties() never returns null. Equality and hashing follow
 * the map's contents.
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
	// Immutable value of AbstractOptimizationConfig.AbstractCoreBuildOptions, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class CoreBuildOptions : AbstractOptimizationConfig.AbstractCoreBuildOptions
	{
		private readonly Map buildCorePropertiesValue;

		private CoreBuildOptions(CoreBuildOptions.Builder builder)
		{
			// An unset map becomes ImmutableMap.of(). With an empty map, hashCode gives
			// Objects.hash(emptyMap) = 31 * 1 + 0 = 31.
			buildCorePropertiesValue = builder.buildCorePropertiesValue ?? ImmutableMap.of();
		}

		[JsonProperty("buildCoreProperties")]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		public sealed override Map buildCoreProperties()
		{
			return buildCorePropertiesValue;
		}

		public static CoreBuildOptions.Builder builder()
		{
			return new CoreBuildOptions.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			return obj is CoreBuildOptions that && Objects.equals(buildCorePropertiesValue, that.buildCorePropertiesValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(buildCorePropertiesValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("CoreBuildOptions").omitNullValues().add("buildCoreProperties", buildCorePropertiesValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Map buildCorePropertiesValue;

			internal Builder()
			{
			}

			[JsonProperty("buildCoreProperties")]
			[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/CoreBuildOptions$Builder;")]
			public CoreBuildOptions.Builder buildCoreProperties(Map map)
			{
				// The map is copied into an ImmutableMap, so later changes to the caller's map do
				// not reach the builder. Guava rejects null keys or values at this point.
				buildCorePropertiesValue = ImmutableMap.copyOf((Map)Objects.requireNonNull(map, "buildCoreProperties"));
				return this;
			}

			public CoreBuildOptions build()
			{
				return new CoreBuildOptions(this);
			}
		}
	}
}
