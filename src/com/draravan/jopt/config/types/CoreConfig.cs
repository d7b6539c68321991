namespace com.draravan.jopt.config.types
{
	// The extension config of a plain optimization: it adds nothing to the core config.
	public sealed class CoreConfig : java.lang.Object
	{
		public override bool equals(object obj)
		{
			return obj is CoreConfig;
		}

		public override int hashCode()
		{
			return 0;
		}

		public override string toString()
		{
			return "CoreConfig{}";
		}
	}
}
