/*
 * Signals invalid configuration as an IllegalStateException; a single message is wrapped in a
 * one-element immutable list and passed to the list-taking constructor. SEPERATOR, built once at
 * class load, joins a line break and an indented dash.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;

namespace com.draravan.jopt.config.types
{
	[Serializable]
	[SourceFile(null)]
	public partial class IllegalConfigException : IllegalStateException
	{
		private const long serialVersionUID = 6896103532101009375L;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SEPERATOR;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void DoNothing()
		{
		}

		/// <summary>
		/// ImmutableList.of rejects null, so a null message throws NullPointerException here
		/// instead of creating the exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IllegalConfigException(string str)
			: this((java.util.List)ImmutableList.of((object)str))
		{
		}

		static IllegalConfigException()
		{
			SEPERATOR = new StringBuilder().append(java.lang.System.lineSeparator()).append("  - ").toString();
		}

		[HideFromJava]
		protected IllegalConfigException(SerializationInfo a, StreamingContext b)
			: base(a, b)
		{
		}
	}
}
