using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.util
{
	/// <summary>
	///   <para>The Log4j ShutdownCallbackRegistry provides an API to execute callback code during JVM shutdown.</para>
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public interface ShutdownCallbackRegistry
	{

		/// <summary>
		///   <para>Constant String for system property that may be used denote a custom ShutdownCallbackRegistry.</para>
		/// </summary>
		public const string SHUTDOWN_CALLBACK_REGISTRY = "log4j.shutdownCallbackRegistry";

		/// <summary>
		///   <para>Constant String for system property to disable Log4j Hook from being set. If set to false then this option disables the shutdown hook.</para>
		/// </summary>
		public const string SHUTDOWN_HOOK_ENABLED = "log4j.shutdownHookEnabled";

		/// <summary>
		///   <para>Debug Marker.</para>
		/// </summary>
		public static readonly Marker SHUTDOWN_HOOK_MARKER;

		/// <summary>
		///   <para>Adds a callback to be executed when the LogManager shuts down the LoggerContext.</para>
		/// </summary>
		/// <param name="callback">  the callback code to execute.</param>
		Cancellable addShutdownCallback(java.lang.Runnable callback);

		/// <summary>
		/// Hidden holder that mirrors the interface constants for callers that cannot read
		/// interface members.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		public static class __Fields
		{
			/// <summary>
			/// Must stay equal to the interface constant of the same name.
			/// </summary>
			public const string SHUTDOWN_CALLBACK_REGISTRY = "log4j.shutdownCallbackRegistry";
			public const string SHUTDOWN_HOOK_ENABLED = "log4j.shutdownHookEnabled";
			public static readonly Marker SHUTDOWN_HOOK_MARKER;
			/// <summary>
			/// Copies the marker from the interface, so the interface's static field must already
			/// be set when this runs.
			/// </summary>
			static __Fields()
			{
				SHUTDOWN_HOOK_MARKER = ShutdownCallbackRegistry.SHUTDOWN_HOOK_MARKER;
			}
		}
	}
}
