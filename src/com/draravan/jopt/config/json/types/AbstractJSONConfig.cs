/*
 * Describes the JSON form of an optimization config for Jackson and for OpenAPI schema output: an
 * abstract root with a timeout, a key setting and an optional text solution, plus two nested
 * abstract types for those parts. Jackson reads and writes each abstract type through the concrete
 * JSONConfig, OptimizationKeySetting or TextSolution type named in its attributes, and skips JSON
 * properties it does not know. The root also joins config checking through ICheckConfigExtension.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.CompilerServices;
using com.draravan.jopt.config.types.ext;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using global::com.draravan.jopt.config.types;
using global::com.fasterxml.jackson.annotation;
using global::com.fasterxml.jackson.databind.annotation;
using global::IKVM.Attributes;
using global::java.time;
using global::java.util;

namespace com.draravan.jopt.config.json.types
{
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(@as = typeof(global::com.draravan.jopt.config.json.types.JSONConfig))]
	[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(@as = typeof(global::com.draravan.jopt.config.json.types.JSONConfig))]
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/config/types/ext/ICheckConfigExtension<Lcom/draravan/jopt/config/j" +
		"son/types/JSONConfig;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable()]
	public abstract class AbstractJSONConfig : global::java.lang.Object, global::com.draravan.jopt.config.types.ext.ICheckConfigExtension
	{
		/// <summary>
		/// Internal constructor, so only types in this assembly can derive from the class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal AbstractJSONConfig()
		{
		}
		
		/// <summary>
		/// Returns the timeout used when a subtype does not override it: 365 days. JsonFormat asks
		/// Jackson for a string form, matching the schema's string type and its example PT2H (two
		/// hours); the default's Duration.toString is PT8760H, since 365 × 24 = 8760 hours.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 83, 130, 171, 103, 103, 103, 
     134, 134, 103})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonFormat(shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
        [global::io.swagger.v3.oas.annotations.media.Schema(description = "The timeout for the optimization run.", name = "timeOut", implementation = typeof(global::java.lang.String), example = "PT2H", required = false)]
        public virtual global::java.time.Duration timeOut()
		{
			// A new Duration is built on each call; Duration is immutable, so no caller can alter
			// the default.
			return global::java.time.Duration.ofDays((long) (365L));
		}
		
		/// <summary>
		/// The default body leaves the builder untouched and raises nothing, so every config
		/// passes; being virtual, a subtype can override it with real checks.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 48, 129, 110, 103, 99, 117, 117, 117, 
     104})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/IOptimizationConfig<*>;)V")]
		public virtual void checkConfig(global::com.draravan.jopt.config.types.IOptimizationConfig builder)
		{
		}
		
		/// <summary>
		/// The schema marks the key setting required, yet the return type is Optional, so callers
		/// still have to handle the empty case.
		/// </summary>
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/OptimizationKeySetting;>;")]
        [global::io.swagger.v3.oas.annotations.media.Schema(description = "The keySetting", name = "keySetting", required = true)]
        public abstract global::java.util.Optional keySetting();
		/// <summary>
		/// Optional in both the schema and the return type; empty when no text solution is present.
		/// </summary>
		[IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/TextSolution;>;")]
        [global::io.swagger.v3.oas.annotations.media.Schema(description = "The textSolution", name = "textSolution", required = false)]
        public abstract global::java.util.Optional textSolution();[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(@as = typeof(global::com.draravan.jopt.config.json.types.OptimizationKeySetting))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(@as = typeof(global::com.draravan.jopt.config.json.types.OptimizationKeySetting))]
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable()]
		public abstract class AbstractOptimizationKeySetting : global::java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractOptimizationKeySetting()
			{
			}

            /// <summary>
            /// The license is carried as a plain string and is required whenever a key setting
            /// object exists.
            /// </summary>
            [global::io.swagger.v3.oas.annotations.media.Schema(description = "The jsonLicense", name = "jsonLicense", required = true)]
            public abstract string jsonLicense();		}

		/// <summary>
		/// Same Jackson pattern as the root: unknown fields are skipped, and reading and writing go
		/// through the concrete TextSolution type.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(@as = typeof(global::com.draravan.jopt.config.json.types.TextSolution))]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerialize(@as = typeof(global::com.draravan.jopt.config.json.types.TextSolution))]
		[global::IKVM.Attributes.SourceFile(null)]
		[Serializable()]
		public abstract class AbstractTextSolution : global::java.lang.Object
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal AbstractTextSolution()
			{
			}

        /// <summary>
        /// Required inside a TextSolution object, even though the parent's textSolution() may be
        /// empty.
        /// </summary>
        [global::io.swagger.v3.oas.annotations.media.Schema(description = "The textSolution", name = "textSolution", required = true)]
        public abstract string textSolution();		}
	}
}
