// Stand-in for Apache log4j 2: LogManager/Logger writing to standard error, Marker, Cancellable,
// and the annotation interfaces whose IKVM attribute classes live in the library (src/org).
// Only the members the library uses.
using System;

namespace org.apache.logging.log4j
{
	public interface Marker
	{
	}

	public interface Logger
	{
		void info(string message);

		void warn(string message);

		void error(string message);
	}

	public static class LogManager
	{
		public static Logger getLogger(global::java.lang.Class clazz)
		{
			// Every level is written here and no configuration is read; log4j 2 with no
			// configuration file logs only ERROR and above to the console, so its INFO and WARN
			// lines would not appear there.
			return new StandardErrorLogger(clazz.getName());
		}

		// Writes "LEVEL logger - message" lines to standard error.
		private sealed class StandardErrorLogger : Logger
		{
			private readonly string name;

			public StandardErrorLogger(string name)
			{
				this.name = name;
			}

			public void info(string message)
			{
				Write("INFO", message);
			}

			public void warn(string message)
			{
				Write("WARN", message);
			}

			public void error(string message)
			{
				Write("ERROR", message);
			}

			private void Write(string level, string message)
			{
				Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + name + " - " + message);
			}
		}
	}
}

namespace org.apache.logging.log4j.message
{
	public interface AsynchronouslyFormattable
	{
	}
}

namespace org.apache.logging.log4j.core.util
{
	public interface Cancellable
	{
	}
}

namespace org.apache.logging.log4j.core.pattern
{
	public interface ConverterKeys
	{
		string[] value();
	}
}

namespace org.apache.logging.log4j.core.config
{
	public interface Order
	{
		int value();
	}

	public interface Scheduled
	{
	}
}

namespace org.apache.logging.log4j.core.config.plugins
{
	public interface Plugin
	{
		string name();

		string category();

		string elementType();

		bool printObject();

		bool deferChildren();
	}

	public interface PluginFactory
	{
	}

	public interface PluginAttribute
	{
		bool defaultBoolean();

		byte defaultByte();

		char defaultChar();

		global::java.lang.Class defaultClass();

		double defaultDouble();

		float defaultFloat();

		int defaultInt();

		long defaultLong();

		short defaultShort();

		string defaultString();

		string value();

		bool sensitive();
	}

	public interface PluginVisitorStrategy
	{
		global::java.lang.Class value();
	}

	public interface PluginConfiguration
	{
	}

	public interface PluginAliases
	{
		string[] value();
	}

	public interface PluginBuilderAttribute
	{
		string value();

		bool sensitive();
	}

	public interface PluginBuilderFactory
	{
	}

	public interface PluginElement
	{
		string value();
	}

	public interface PluginValue
	{
		string value();
	}
}

namespace org.apache.logging.log4j.core.config.plugins.validation
{
	public interface Constraint
	{
		global::java.lang.Class value();
	}
}

namespace org.apache.logging.log4j.core.config.plugins.validation.constraints
{
	public interface Required
	{
		string message();
	}
}
