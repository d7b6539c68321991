/*
 * Gathers a whole optimization input into one immutable value: an optional ident, lists of nodes,
 * resources, node relations and element connections, and optional options, core build options,
 * solution and extension. The Builder collects the values, and its setters reject null and store
 * what they are given. The private constructor then fills anything unset with an empty list or
 * Optional.empty(), takes immutable copies of the four lists, and calls check() once every field
 * is in place. of() feeds all nine values through the same builder, and the with... methods
 * rebuild through copy(), so every new instance passes through the constructor and its check.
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
	// Immutable optimization config with an extension of type EXT (erased), made by of() or its
	// builder; the whole config is checked on build.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[Signature("<EXT:Ljava/lang/Object;>Lcom/draravan/jopt/config/types/AbstractOptimizationConfig<TEXT;>;")]
	public sealed class OptimizationConfig : AbstractOptimizationConfig
	{
		/// <summary>
		/// Never null after construction, because each Optional field defaults to Optional.empty();
		/// this lets equals call equals on it directly.
		/// </summary>
		private readonly Optional identValue;

		/// <summary>
		/// Holds an immutable copy of the builder's list, or an empty list when none was set; the
		/// same holds for the other three list fields.
		/// </summary>
		private readonly List nodesValue;

		private readonly List resourcesValue;

		private readonly List nodeRelationsValue;

		private readonly List elementConnectionsValue;

		private readonly Optional optimizationOptionsValue;

		private readonly Optional coreBuildOptionsValue;

		private readonly Optional solutionValue;

		private readonly Optional extensionValue;

		private OptimizationConfig(OptimizationConfig.Builder builder)
		{
			identValue = builder.identValue ?? Optional.empty();
			// The copy is taken here rather than in the setter, so a list passed to nodes(...) is
			// held as is until build(). Changes made to it before build() are picked up, and later
			// ones are not. Guava's copyOf throws on null elements.
			nodesValue = ImmutableList.copyOf((Collection)(builder.nodesValue ?? ImmutableList.of()));
			resourcesValue = ImmutableList.copyOf((Collection)(builder.resourcesValue ?? ImmutableList.of()));
			nodeRelationsValue = ImmutableList.copyOf((Collection)(builder.nodeRelationsValue ?? ImmutableList.of()));
			elementConnectionsValue = ImmutableList.copyOf((Collection)(builder.elementConnectionsValue ?? ImmutableList.of()));
			optimizationOptionsValue = builder.optimizationOptionsValue ?? Optional.empty();
			coreBuildOptionsValue = builder.coreBuildOptionsValue ?? Optional.empty();
			solutionValue = builder.solutionValue ?? Optional.empty();
			extensionValue = builder.extensionValue ?? Optional.empty();
			// Called last, so the base check sees every field with its default applied; if it
			// throws, no instance is created, and the with... methods behave the same way.
			check();
		}

		[Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;Ljava/util/Optional<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
		public static OptimizationConfig of(Optional ident, List nodes, List resources, List nodeRelations, List elementConnections, Optional optimizationOptions, Optional coreBuildOptions, Optional solution, Optional extension)
		{
			// Every argument goes through a setter that calls requireNonNull, so passing null for
			// any of them, including an Optional, throws NullPointerException naming that field;
			// pass Optional.empty() or an empty list instead.
			return builder().ident(ident).nodes(nodes).resources(resources).nodeRelations(nodeRelations).elementConnections(elementConnections).optimizationOptions(optimizationOptions).coreBuildOptions(coreBuildOptions).solution(solution).extension(extension).build();
		}

		public static OptimizationConfig.Builder builder()
		{
			return new OptimizationConfig.Builder();
		}

		[JsonProperty("ident")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional ident()
		{
			return identValue;
		}

		[JsonProperty("nodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;")]
		public sealed override List nodes()
		{
			return nodesValue;
		}

		[JsonProperty("resources")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;")]
		public sealed override List resources()
		{
			return resourcesValue;
		}

		[JsonProperty("nodeRelations")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;")]
		public sealed override List nodeRelations()
		{
			return nodeRelationsValue;
		}

		[JsonProperty("elementConnections")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;")]
		public sealed override List elementConnections()
		{
			return elementConnectionsValue;
		}

		[JsonProperty("optimizationOptions")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;")]
		public sealed override Optional optimizationOptions()
		{
			return optimizationOptionsValue;
		}

		[JsonProperty("coreBuildOptions")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;")]
		public sealed override Optional coreBuildOptions()
		{
			return coreBuildOptionsValue;
		}

		[JsonProperty("solution")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;")]
		public sealed override Optional solution()
		{
			return solutionValue;
		}

		[JsonProperty("extension")]
		[Signature("()Ljava/util/Optional<TEXT;>;")]
		public sealed override Optional @extension()
		{
			return extensionValue;
		}

		public OptimizationConfig withExtension(object value)
		{
			// Optional.of throws on null, so this can set an extension but never clear it; copy()
			// carries over the rest of the config.
			return copy().extension(Optional.of(value)).build();
		}

		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig<TEXT;>;")]
		public OptimizationConfig withCoreBuildOptions(Optional optional)
		{
			// Takes the Optional itself, so Optional.empty() removes existing core build options,
			// unlike withExtension and withOptimizationOptions.
			return copy().coreBuildOptions(optional).build();
		}

		public OptimizationConfig withOptimizationOptions(OptimizationOptions value)
		{
			// Wraps the value with Optional.of, which throws on null; every other field is carried
			// over unchanged.
			return copy().optimizationOptions(Optional.of(value)).build();
		}

		/// <summary>
		/// Starts a builder preloaded with every stored field, so a with... method changes one
		/// field and keeps the other eight; the following build() runs check() again.
		/// </summary>
		private OptimizationConfig.Builder copy()
		{
			return builder().ident(identValue).nodes(nodesValue).resources(resourcesValue).nodeRelations(nodeRelationsValue).elementConnections(elementConnectionsValue).optimizationOptions(optimizationOptionsValue).coreBuildOptions(coreBuildOptionsValue).solution(solutionValue).extension(extensionValue);
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Needs no null checks, since the constructor makes all nine fields non-null;
			// comparison stops at the first field that differs.
			return obj is OptimizationConfig that && identValue.equals(that.identValue) && nodesValue.equals(that.nodesValue) && resourcesValue.equals(that.resourcesValue) && nodeRelationsValue.equals(that.nodeRelationsValue) && elementConnectionsValue.equals(that.elementConnectionsValue) && optimizationOptionsValue.equals(that.optimizationOptionsValue) && coreBuildOptionsValue.equals(that.coreBuildOptionsValue) && solutionValue.equals(that.solutionValue) && extensionValue.equals(that.extensionValue);
		}

		public sealed override int hashCode()
		{
			// Hashes the same nine fields that equals compares, so equal configs get equal hashes.
			return Objects.hash(identValue, nodesValue, resourcesValue, nodeRelationsValue, elementConnectionsValue, optimizationOptionsValue, coreBuildOptionsValue, solutionValue, extensionValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OptimizationConfig").omitNullValues().add("ident", identValue).add("nodes", nodesValue).add("resources", resourcesValue).add("nodeRelations", nodeRelationsValue).add("elementConnections", elementConnectionsValue).add("optimizationOptions", optimizationOptionsValue).add("coreBuildOptions", coreBuildOptionsValue).add("solution", solutionValue).add("extension", extensionValue).toString();
		}

		public sealed class Builder : Object
		{
			/// <summary>
			/// Null means not set, and the constructor turns that into Optional.empty(); the same
			/// holds for each builder field.
			/// </summary>
			internal Optional identValue;

			internal List nodesValue;

			internal List resourcesValue;

			internal List nodeRelationsValue;

			internal List elementConnectionsValue;

			internal Optional optimizationOptionsValue;

			internal Optional coreBuildOptionsValue;

			internal Optional solutionValue;

			internal Optional extensionValue;

			internal Builder()
			{
			}

			[JsonProperty("ident")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder ident(Optional optional)
			{
				// Takes an Optional rather than a string, so an absent ident is passed as
				// Optional.empty().
				identValue = (Optional)Objects.requireNonNull(optional, "ident");
				return this;
			}

			[JsonProperty("nodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder nodes(List list)
			{
				// Stores the caller's list itself; the immutable copy is taken only in the
				// constructor.
				nodesValue = (List)Objects.requireNonNull(list, "nodes");
				return this;
			}

			[JsonProperty("resources")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder resources(List list)
			{
				resourcesValue = (List)Objects.requireNonNull(list, "resources");
				return this;
			}

			[JsonProperty("nodeRelations")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder nodeRelations(List list)
			{
				nodeRelationsValue = (List)Objects.requireNonNull(list, "nodeRelations");
				return this;
			}

			[JsonProperty("elementConnections")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder elementConnections(List list)
			{
				elementConnectionsValue = (List)Objects.requireNonNull(list, "elementConnections");
				return this;
			}

			[JsonProperty("optimizationOptions")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder optimizationOptions(Optional optional)
			{
				optimizationOptionsValue = (Optional)Objects.requireNonNull(optional, "optimizationOptions");
				return this;
			}

			[JsonProperty("coreBuildOptions")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder coreBuildOptions(Optional optional)
			{
				coreBuildOptionsValue = (Optional)Objects.requireNonNull(optional, "coreBuildOptions");
				return this;
			}

			[JsonProperty("solution")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder solution(Optional optional)
			{
				solutionValue = (Optional)Objects.requireNonNull(optional, "solution");
				return this;
			}

			[JsonProperty("extension")]
			[Signature("(Ljava/util/Optional<TEXT;>;)Lcom/draravan/jopt/config/types/OptimizationConfig$Builder;")]
			public OptimizationConfig.Builder extension(Optional optional)
			{
				// The type parameter EXT is erased, so the wrapped value's type is not checked
				// here.
				extensionValue = (Optional)Objects.requireNonNull(optional, "extension");
				return this;
			}

			public OptimizationConfig build()
			{
				// Requires nothing, because every field has a default, so builder().build() gives
				// an empty config that still goes through check().
				return new OptimizationConfig(this);
			}
		}
	}
}
