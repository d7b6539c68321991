/*
 * Plugs the JSON config format into the config extension framework: it turns a loaded config into
 * an optimization setup, turns an export target back into a JSONConfig, and creates fresh
 * JSONOptimization instances. Both conversions delegate to ConvertJSONConfig and
 * ConvertJSONOptimization and chain their steps through Result, with two small Function classes
 * doing the chaining work: SetupCacheBinder carries the SetupCache into the flatMap step, and
 * OptionalWrapper wraps the exported config in an Optional. The class keeps no fields, so one
 * instance can serve every call.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.config.json.convert;
using com.draravan.jopt.config.json.framework;
using com.draravan.jopt.config.json.types;
using global::com.draravan.jopt.config.convert;
using global::com.draravan.jopt.config.json.convert;
using global::com.draravan.jopt.config.types;
using global::com.draravan.jopt.config.types.ext;
using global::IKVM.Attributes;
using global::System;
using global::System.Collections;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using global::System.Threading;
using global::java.nio.file;
using global::java.util;
using global::java.util.function;

namespace com.draravan.jopt.config.json.types.ext
{
	/// <summary>
	/// The generic signature pairs IJSONOptimization as the optimization type with JSONConfig as
	/// the config type; the casts inside the nested functions depend on that pairing.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/config/types/ext/IConfigExtensionManifest<Lcom/draravan/jopt/config/j" +
		"son/framework/IJSONOptimization;Lcom/draravan/jopt/config/json/types/JSONConfig;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable()]
	public class JSONConfigExtension : global::com.draravan.jopt.config.types.ext.IConfigExtensionManifest
	{
		/// <summary>
		/// Takes no arguments, since the manifest holds no state.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(32)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public JSONConfigExtension()
		{
		}
		
		/// <summary>
		/// Called only from SetupCacheBinder.apply; the cache comes first here but second in
		/// toOptimization, so keep both parameter orders in step when editing either.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 64, 103, 129, 55, 178, 239, 66, 152, 
     31})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static global::com.draravan.jopt.config.convert.Result convertRunConfig(global::com.draravan.jopt.config.convert.SetupCache setupCache, global::com.draravan.jopt.config.json.types.JSONConfig runConfig)
		{
			return global::com.draravan.jopt.config.json.convert.ConvertJSONConfig.toOptimization(runConfig, setupCache);
		}
		
		/// <summary>
		/// The declared generic result is a Result of a Consumer of IJSONOptimization, built from
		/// the extension part of the OptimizationConfig.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 38, 131, 216, 99, 154, 103, 154, 98})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/OptimizationConfig<Lcom/draravan/jopt/config/json/types/JSONConfig;>;L" +
			"com/draravan/jopt/config/convert/SetupCache;)Lcom/draravan/jopt/config/convert/Result<Lj" +
			"ava/util/function/Consumer<Lcom/draravan/jopt/config/json/framework/IJSONOptimizatio" +
			"n;>;>;")]
		public virtual global::com.draravan.jopt.config.convert.Result convertToOptimization(global::com.draravan.jopt.config.types.OptimizationConfig oc, global::com.draravan.jopt.config.convert.SetupCache sc)
		{
			// The Optional extension becomes a Result, with the given message for the case where
			// it is empty; flatMap then passes the JSONConfig and sc to
			// ConvertJSONConfig.toOptimization through SetupCacheBinder, so that conversion's own
			// Result is returned rather than one nested inside another.
			return global::com.draravan.jopt.config.convert.Result.fromOption(oc.@extension(), "Missing TourOptimizer Extension in config, is empty.").flatMap((global::java.util.function.Function) (object) new JSONConfigExtension.SetupCacheBinder(sc));
		}
		
		/// <summary>
		/// Works in the reverse direction: an ExportTarget of IJSONOptimization is turned back into
		/// a JSONConfig, returned as a Result of an Optional.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 73, 108, 108, 114, 119, 162})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/convert/ExportTarget<Lcom/draravan/jopt/config/json/framework/IJSONOptimiza" +
			"tion;>;)Lcom/draravan/jopt/config/convert/Result<Ljava/util/Optional<Lcom/draravan/jopt/" +
			"config/json/types/JSONConfig;>;>;")]
		public virtual global::com.draravan.jopt.config.convert.Result convertToConfig(global::com.draravan.jopt.config.convert.ExportTarget et)
		{
			// map applies OptionalWrapper to the converted config; because it uses Optional.of, a
			// null config throws NullPointerException instead of becoming an empty Optional.
			return global::com.draravan.jopt.config.json.convert.ConvertJSONOptimization.toConfig(et).map((global::java.util.function.Function) (object) new OptionalWrapper());
		}
		
		[global::IKVM.Attributes.LineNumberTable(33)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/framework/IJSONOptimization;>;")]
		public virtual global::java.util.Optional newOptimization()
		{
			// Each call wraps a new JSONOptimization with Optional.of, so the Optional is never
			// empty and no two callers share an instance.
			return global::java.util.Optional.of((object) new global::com.draravan.jopt.config.json.framework.JSONOptimization());
		}
		
		/// <summary>
		/// Function object that fixes the SetupCache for the flatMap in convertToOptimization,
		/// letting the one-argument apply call the two-argument convertRunConfig.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[Implements(new string[]{"java.util.function.Function"})]
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable()]
		private sealed class SetupCacheBinder : global::java.util.function.Function
		{
			// Kept by reference: every apply on this binder uses the same cache that was handed to
			// convertToOptimization.
			private readonly global::com.draravan.jopt.config.convert.SetupCache setupCache;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal SetupCacheBinder(global::com.draravan.jopt.config.convert.SetupCache setupCache)
			{
				this.setupCache = setupCache;
			}

			// The argument must be a JSONConfig; any other value makes the cast throw before any
			// conversion starts.
			public global::System.Object apply(global::System.Object runConfig)
			{
				return global::com.draravan.jopt.config.json.types.ext.JSONConfigExtension.convertRunConfig(this.setupCache, (global::com.draravan.jopt.config.json.types.JSONConfig) runConfig);
			}
			
			// compose and andThen do no work of their own; each passes this function and the other
			// one to a static helper on Function.
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function lambdaMethod1)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) this, lambdaMethod1);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function lambdaMethod1)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) this, lambdaMethod1);
			}
		}
		
		/// <summary>
		/// Function object used by convertToConfig's map to lift the converted JSONConfig into an
		/// Optional; it keeps no state, so each call builds a new one at no cost.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[Implements(new string[]{"java.util.function.Function"})]
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable()]
		private sealed class OptionalWrapper : global::java.util.function.Function
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal OptionalWrapper()
			{
			}

			public global::System.Object apply(global::System.Object lambdaMethod)
			{
				// The cast fails for any value that is not a JSONConfig, so this function must
				// only ever receive the output of ConvertJSONOptimization.toConfig.
				global::com.draravan.jopt.config.json.types.JSONConfig raw = (global::com.draravan.jopt.config.json.types.JSONConfig) lambdaMethod;
				
				return global::java.util.Optional.of((object) raw);
			}
			
			// Same delegation as in SetupCacheBinder: this function and the argument go to static
			// helpers on Function.
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function compose(global::java.util.function.Function lambdaMethod1)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) this, lambdaMethod1);
			}
			
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Function andThen(global::java.util.function.Function lambdaMethod1)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) this, lambdaMethod1);
			}
		}
	}
}
