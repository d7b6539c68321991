using com.google.common.collect;
using IKVM.Attributes;
using java.lang;

namespace com.draravan.jopt.config.types
{
	public partial class IllegalConfigException
	{
		// One message a line: the first as it is, each further one on a new "  - " bullet line.
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public IllegalConfigException(java.util.List messages)
			: base(String.join(CharSequence.Cast(SEPERATOR), messages))
		{
		}
	}
}
