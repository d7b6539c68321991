using java.lang;
using java.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.config.types
{
	// The checks of the config values: a single condition fails at once, the accumulators collect
	// every failed condition and report them together.
	public sealed class ConfigConditions : Object
	{
		private static readonly Logger logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<ConfigConditions>.Value);

		private ConfigConditions()
		{
		}

		public static void check(bool condition, string message)
		{
			if (!condition)
			{
				throw new IllegalConfigException(message);
			}
		}

		public abstract class Accumulator : Object
		{
			protected internal readonly ArrayList messages = new ArrayList();

			// Keeps the message when the condition does not hold.
			public virtual void add(bool condition, string message)
			{
				if (!condition)
				{
					messages.add(message);
				}
			}

			public virtual void add(string message)
			{
				messages.add(message);
			}

			public abstract void check();
		}

		// Errors end the check with one IllegalConfigException listing every message.
		public sealed class ErrorAccumulator : Accumulator
		{
			public override void check()
			{
				if (!messages.isEmpty())
				{
					throw new IllegalConfigException(messages);
				}
			}
		}

		// Warnings are logged and never fail the check.
		public sealed class WarningAccumulator : Accumulator
		{
			public override void check()
			{
				for (int i = 0; i < messages.size(); i++)
				{
					logger.warn((string)messages.get(i));
				}
			}
		}
	}
}
