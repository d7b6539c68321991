using java.lang;

namespace com.draravan.jopt.member.unit.color
{
	// The colour codes elements get when none is given.
	public sealed class DefaultColorCodes : Object
	{
		private DefaultColorCodes()
		{
		}

		// The colour of a node without an explicit colour.
		public sealed class DefaultNode : Object
		{
			private const int NODE_COLOR_CODE = 0;

			private const string NODE_COLOR_ID = "DefaultNodeColor";

			private DefaultNode()
			{
			}

			public static int getNodeColorCode()
			{
				return NODE_COLOR_CODE;
			}

			public static string getNodeColorId()
			{
				return NODE_COLOR_ID;
			}
		}
	}
}
