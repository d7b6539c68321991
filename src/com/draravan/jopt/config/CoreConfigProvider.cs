/*
 * Binds a new CoreExtensionManifest to the CoreConfig type by handing both to the
 * ExtensionConfigBridge base constructor; the class adds no state or behavior of its own.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.config;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config.types.ext;
using com.draravan.jopt.framework.body;
using IKVM.Attributes;
using ikvm.@internal;

namespace com.draravan.jopt.config
{
	[Modifiers(Modifiers.Public | Modifiers.Final)]
	[SourceFile(null)]
	[Signature("Lcom/draravan/jopt/config/a<Lcom/draravan/jopt/framework/body/IOptimization;Lcom/draravan/jopt/config/types/CoreConfig;>;")]
	public sealed class CoreConfigProvider : ExtensionConfigBridge
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CoreConfigProvider()
			: base(new CoreExtensionManifest(), ClassLiteral<CoreConfig>.Value)
		{
		}
	}
}
