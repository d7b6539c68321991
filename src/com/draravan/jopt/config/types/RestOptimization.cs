/*
 * Presents an optimization config under a REST type by wrapping one OptimizationConfig and
 * forwarding every getter to it. Instances come from of(), which hands its arguments to
 * OptimizationConfig.of, or from the Builder. The Builder forwards each setter to an inner
 * OptimizationConfig.Builder and calls its build() at the end, so all defaults and checks on the
 * values belong to the wrapped config. Equality and hashing also come from the wrapped config, and
 * toString only adds a prefix. Getters and builder setters carry matching JsonProperty names, so
 * Jackson reads and writes the same field names.
 */
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// The REST form of an optimization config with a JSONConfig extension: the same nine values,
	// held and checked by an OptimizationConfig.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class RestOptimization : AbstractRestOptimization
	{
		/// <summary>
		/// This is the single source of every value; it is set once in the constructor, and the
		/// class has no way to replace it.
		/// </summary>
		private readonly OptimizationConfig config;

		private RestOptimization(OptimizationConfig config)
		{
			this.config = config;
		}

		/// <summary>
		/// The argument order matches the OptimizationConfig.of call one for one; all the lists
		/// share the raw List type, so two swapped lists would still compile and, for example, put
		/// nodes where resources belong.
		/// </summary>
		[Signature("(Ljava/util/Optional<Ljava/lang/String;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/JSONConfig;>;)Lcom/draravan/jopt/config/types/RestOptimization;")]
		public static RestOptimization of(Optional ident, List nodes, List resources, List nodeRelations, List elementConnections, Optional optimizationOptions, Optional coreBuildOptions, Optional solution, Optional extension)
		{
			return new RestOptimization(OptimizationConfig.of(ident, nodes, resources, nodeRelations, elementConnections, optimizationOptions, coreBuildOptions, solution, extension));
		}

		public static RestOptimization.Builder builder()
		{
			return new RestOptimization.Builder();
		}

		[JsonProperty("ident")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional ident()
		{
			// Each getter returns whatever the wrapped config returns, so a list or Optional
			// handed out here is the config's own object, not a copy made by this class.
			return config.ident();
		}

		[JsonProperty("nodes")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;")]
		public sealed override List nodes()
		{
			return config.nodes();
		}

		[JsonProperty("resources")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;")]
		public sealed override List resources()
		{
			return config.resources();
		}

		[JsonProperty("nodeRelations")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;")]
		public sealed override List nodeRelations()
		{
			return config.nodeRelations();
		}

		[JsonProperty("elementConnections")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;")]
		public sealed override List elementConnections()
		{
			return config.elementConnections();
		}

		[JsonProperty("optimizationOptions")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;")]
		public sealed override Optional optimizationOptions()
		{
			return config.optimizationOptions();
		}

		[JsonProperty("coreBuildOptions")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;")]
		public sealed override Optional coreBuildOptions()
		{
			return config.coreBuildOptions();
		}

		[JsonProperty("solution")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;")]
		public sealed override Optional solution()
		{
			return config.solution();
		}

		[JsonProperty("extension")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/JSONConfig;>;")]
		public sealed override Optional @extension()
		{
			return config.extension();
		}

		public sealed override bool equals(object obj)
		{
			// Only another RestOptimization can be equal; an OptimizationConfig holding the same
			// values fails the type test, even though its hashCode is the same.
			return (object)this == obj || (obj is RestOptimization that && config.equals(that.config));
		}

		public sealed override int hashCode()
		{
			// Reusing the config's hash keeps hashCode consistent with equals, which also defers
			// to the config.
			return config.hashCode();
		}

		public sealed override string toString()
		{
			// Prepends Rest to the config's text, so the output differs from the plain config's
			// only by that prefix.
			return String.instancehelper_concat("Rest", config.toString());
		}

		// Reads the nine values into an OptimizationConfig builder; the extension is a JSONConfig.
		public sealed class Builder : Object
		{
			/// <summary>
			/// Each RestOptimization.Builder creates its own inner builder, so every builder
			/// collects its values separately.
			/// </summary>
			private readonly OptimizationConfig.Builder configBuilder = OptimizationConfig.builder();

			internal Builder()
			{
			}

			[JsonProperty("ident")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder ident(Optional optional)
			{
				// The setters keep no state of their own; the inner builder decides how a value is
				// stored and whether null or repeated calls are accepted.
				configBuilder.ident(optional);
				return this;
			}

			[JsonProperty("nodes")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder nodes(List list)
			{
				configBuilder.nodes(list);
				return this;
			}

			[JsonProperty("resources")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder resources(List list)
			{
				configBuilder.resources(list);
				return this;
			}

			[JsonProperty("nodeRelations")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder nodeRelations(List list)
			{
				configBuilder.nodeRelations(list);
				return this;
			}

			[JsonProperty("elementConnections")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder elementConnections(List list)
			{
				configBuilder.elementConnections(list);
				return this;
			}

			[JsonProperty("optimizationOptions")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder optimizationOptions(Optional optional)
			{
				configBuilder.optimizationOptions(optional);
				return this;
			}

			[JsonProperty("coreBuildOptions")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder coreBuildOptions(Optional optional)
			{
				configBuilder.coreBuildOptions(optional);
				return this;
			}

			[JsonProperty("solution")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder solution(Optional optional)
			{
				configBuilder.solution(optional);
				return this;
			}

			[JsonProperty("extension")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/JSONConfig;>;)Lcom/draravan/jopt/config/types/RestOptimization$Builder;")]
			public RestOptimization.Builder extension(Optional optional)
			{
				// The extension is passed through like the other values; its JSONConfig element
				// type is stated only in this setter's Signature attribute.
				configBuilder.extension(optional);
				return this;
			}

			public RestOptimization build()
			{
				// The inner config is built first, so any failure it reports stops here before a
				// RestOptimization exists; each call wraps the result of a new
				// configBuilder.build() call.
				return new RestOptimization(configBuilder.build());
			}
		}
	}
}
