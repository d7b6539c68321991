using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.fasterxml.jackson.databind.annotation;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Rest representation of optimization configuration.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true)]
	[JsonSerialize(@as = typeof(global::com.draravan.jopt.config.types.RestOptimization))]
	[JsonInclude(value = global::com.fasterxml.jackson.annotation.JsonInclude.Include.__Enum.NON_DEFAULT)]
	[JsonDeserialize(@as = typeof(global::com.draravan.jopt.config.types.RestOptimization))]
public abstract class AbstractRestOptimization : AbstractOptimizationConfig
{

	/// <summary>
	/// Cast to OptimizationConfig.
	/// </summary>
	/// <param name="restOptimization"> to cast </param>
	/// <returns> casted OptimizationConfig </returns>
	[Signature("(Lcom/draravan/jopt/config/types/RestOptimization;)Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/json/types/JSONConfig;>;")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static global::com.draravan.jopt.config.types.OptimizationConfig asConfig(global::com.draravan.jopt.config.types.RestOptimization restOptimization)
	{
		// Copies all nine components in the order OptimizationConfig.of takes them. If a field is
		// added on one side, it must be added on both here and in asRest, or it will be dropped
		// during conversion.
		return global::com.draravan.jopt.config.types.OptimizationConfig.of(restOptimization.ident(), restOptimization.nodes(), restOptimization.resources(), restOptimization.nodeRelations(), restOptimization.elementConnections(), restOptimization.optimizationOptions(), restOptimization.coreBuildOptions(), restOptimization.solution(), restOptimization.extension());
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal AbstractRestOptimization()
	{
	}

	/// <summary>
	/// Cast to OptimizationConfig. </summary>
	/// <returns> config object of JSON configuration </returns>
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("()Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/json/types/JSONConfig;>;")]
	public virtual global::com.draravan.jopt.config.types.OptimizationConfig asConfig()
	{
		// The cast throws unless this instance is a RestOptimization. The Jackson annotations on
		// this class bind serialization to that type.
		return asConfig((global::com.draravan.jopt.config.types.RestOptimization)this);
	}

	/// <summary>
	/// Cast from OptimizationConfig to RestOptimization.
	/// </summary>
	/// <param name="that"> config object to cast. </param>
	/// <returns> new rest optimization object. </returns>
	[Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/json/types/JSONConfig;>;)Lcom/draravan/jopt/config/types/RestOptimization;")]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static global::com.draravan.jopt.config.types.RestOptimization asRest(global::com.draravan.jopt.config.types.OptimizationConfig that)
	{
		// Converts back to the REST form with the same nine components in the same order as
		// asConfig, so a round trip keeps every field.
		return global::com.draravan.jopt.config.types.RestOptimization.of(that.ident(), that.nodes(), that.resources(), that.nodeRelations(), that.elementConnections(), that.optimizationOptions(), that.coreBuildOptions(), that.solution(), that.extension());
	}
}
}
