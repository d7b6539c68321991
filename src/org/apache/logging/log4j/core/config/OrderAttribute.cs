/*
 * Wraps the Order annotation as a .NET attribute holding one int under the value key of the IKVM
 * annotation base, applicable to classes, structs, enums, interfaces and delegates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config
{
	/// <summary>
	///   <para>Enables plugin to specify the order of execution.</para>
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.Order" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class OrderAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.Order
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public OrderAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so in C# the attribute must be written with an int argument. For example,
		// Order(5) goes through the next constructor and stores 5 under value.
		private OrderAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.Order>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public OrderAttribute(int value) : this()
		{
			base.setValue("value", value);
		}

		int org.apache.logging.log4j.core.config.Order.value()
		{
			// Reads value through the base's int getter, the same key the int constructor wrote.
			return (int)this.getIntValue("value");
		}
	}
}
