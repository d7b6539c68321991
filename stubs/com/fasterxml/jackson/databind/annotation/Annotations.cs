// Stand-in for the Jackson databind annotations (com.fasterxml.jackson.databind.annotation):
// only JsonSerialize/JsonDeserialize with their `as` element, in every form the sources write.
using System;
using ikvm.@internal;

namespace com.fasterxml.jackson.databind.annotation
{
	// Write the value as the given type.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonSerializeAttribute : Attribute
	{
		private ClassRef asRef;

		public JsonSerializeAttribute()
		{
		}

		public JsonSerializeAttribute(Type @as)
		{
			asRef = ClassRef.Of(@as);
		}

		public JsonSerializeAttribute(object[] definition)
		{
			object v = AnnotationDefinition.Parse(definition).Get("as");
			asRef = v as ClassRef ?? ClassRef.Of(v as Type);
		}

		// Null when not given.
		public Type @as
		{
			get { return asRef?.Type; }
			set { asRef = ClassRef.Of(value); }
		}

		public Type As
		{
			get { return @as; }
			set { @as = value; }
		}
	}

	// Read the value as the given type.
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class JsonDeserializeAttribute : Attribute
	{
		private ClassRef asRef;

		public JsonDeserializeAttribute()
		{
		}

		public JsonDeserializeAttribute(Type @as)
		{
			asRef = ClassRef.Of(@as);
		}

		public JsonDeserializeAttribute(object[] definition)
		{
			object v = AnnotationDefinition.Parse(definition).Get("as");
			asRef = v as ClassRef ?? ClassRef.Of(v as Type);
		}

		// Null when not given.
		public Type @as
		{
			get { return asRef?.Type; }
			set { asRef = ClassRef.Of(value); }
		}

		public Type As
		{
			get { return @as; }
			set { @as = value; }
		}
	}
}
