/*
 * Gives five Log4j plugin annotations a .NET attribute form, each built on the IKVM annotation
 * base, which keeps element values under string keys. Every class follows the same pattern. A
 * parameterless constructor binds the base to the annotation's class literal, and a hidden array
 * constructor feeds setDefinition. Typed getters then read each key back for both the explicit
 * interface methods and the .NET-only properties. Where the parameterless constructor is private,
 * the remaining constructor decides which elements must be given when the attribute is written in
 * C#. PluginFactory and PluginConfiguration carry no elements and only mark their targets.
 */
using System;
using System.ComponentModel;
using java = global::java;

#pragma warning disable 1591

namespace org.apache.logging.log4j.core.config.plugins
{
	/// <summary>
	/// Usage is limited to classes, structs, enums, interfaces and delegates.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.Plugin" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
	public sealed class Plugin_Attribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.Plugin
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Plugin_Attribute(object[] a) : this()
		{
			// Applies a whole definition array after this() has bound the base to the Plugin class
			// literal.
			base.setDefinition(a);
		}

		// Private, so C# code must use the name-and-category constructor below.
		private Plugin_Attribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.Plugin>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public Plugin_Attribute(string name, string category) : this()
		{
			// Writes name and then category under their own keys. Neither has a property, so these
			// two arguments are the only way this class sets them from .NET.
			base.setValue("name", name);
			base.setValue("category", category);
		}

		string org.apache.logging.log4j.core.config.plugins.Plugin.name()
		{
			// Reads the name key that the two-string constructor wrote; the direct cast throws if
			// another type is stored there.
			return (global::System.String)this.getValue("name");
		}

		string org.apache.logging.log4j.core.config.plugins.Plugin.category()
		{
			// Reads the category key, taken from the second constructor argument.
			return (global::System.String)this.getValue("category");
		}

		string org.apache.logging.log4j.core.config.plugins.Plugin.elementType()
		{
			// This method and the elementType property read the same key, so a value set through
			// the property is what interface callers get.
			return (global::System.String)this.getValue("elementType");
		}

		[global::IKVM.Attributes.HideFromJava]
		public string elementType
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)this.getValue("elementType");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("elementType", value);
			}
		}

		bool org.apache.logging.log4j.core.config.plugins.Plugin.printObject()
		{
			// Uses the base's boolean getter, so the key comes back as a bool rather than an
			// object to cast.
			return this.getBooleanValue("printObject");
		}

		[global::IKVM.Attributes.HideFromJava]
		public bool printObject
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("printObject");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Stores the flag under printObject, the key both the interface method and the
				// getter read.
				base.setValue("printObject", value);
			}
		}

		bool org.apache.logging.log4j.core.config.plugins.Plugin.deferChildren()
		{
			// Reads deferChildren through the boolean getter, the same key the property below
			// writes.
			return this.getBooleanValue("deferChildren");
		}

		[global::IKVM.Attributes.HideFromJava]
		public bool deferChildren
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("deferChildren");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("deferChildren", value);
			}
		}
	}

	/// <summary>
	/// Marks factory methods. Usage is limited to methods, and the class defines no elements.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginFactory" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Method)]
	public sealed class PluginFactoryAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginFactory
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginFactoryAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so the attribute is applied with no arguments.
		public PluginFactoryAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginFactory>.Value)
		{
		}
	}

	/// <summary>
	/// Usage is limited to fields and parameters. The value key is set only by the constructor,
	/// while each default element and sensitive has an interface method paired with a hidden
	/// property.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginAttribute" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class PluginAttributeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginAttribute
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginAttributeAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, which makes the string constructor the C# entry point. For example, a string
		// argument "level" is stored under value.
		private PluginAttributeAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginAttribute>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginAttributeAttribute(string value) : this()
		{
			base.setValue("value", value);
		}

		bool org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultBoolean()
		{
			// Each default element below reads its key through the base getter matching its type:
			// boolean, byte, char, double, float, int, long and short. Class and string defaults
			// use a cast instead.
			return this.getBooleanValue("defaultBoolean");
		}

		[global::IKVM.Attributes.HideFromJava]
		public bool defaultBoolean
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("defaultBoolean");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultBoolean", value);
			}
		}

		byte org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultByte()
		{
			// Reads defaultByte as a byte through getByteValue, the key the property setter
			// writes.
			return this.getByteValue("defaultByte");
		}

		[global::IKVM.Attributes.HideFromJava]
		public byte defaultByte
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getByteValue("defaultByte");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultByte", value);
			}
		}

		char org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultChar()
		{
			// Reads defaultChar through getCharValue.
			return this.getCharValue("defaultChar");
		}

		[global::IKVM.Attributes.HideFromJava]
		public char defaultChar
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getCharValue("defaultChar");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultChar", value);
			}
		}

		global::java.lang.Class org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultClass()
		{
			// Returns the stored value as a Java class, while the defaultClass property getter
			// converts the same key to a .NET Type.
			return (global::java.lang.Class)this.getValue("defaultClass");
		}

		[global::IKVM.Attributes.HideFromJava]
		public global::System.Type defaultClass
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				// Converts the stored Java class into a .NET Type with getInstanceTypeFromClass.
				return global::ikvm.runtime.Util.getInstanceTypeFromClass((global::java.lang.Class)this.getValue("defaultClass"));
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				// Stores the .NET Type as passed, with no conversion to a Java class.
				base.setValue("defaultClass", value);
			}
		}

		double org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultDouble()
		{
			// Reads defaultDouble through getDoubleValue; the property below shares the key.
			return this.getDoubleValue("defaultDouble");
		}

		[global::IKVM.Attributes.HideFromJava]
		public double defaultDouble
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getDoubleValue("defaultDouble");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultDouble", value);
			}
		}

		float org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultFloat()
		{
			// Reads defaultFloat through getFloatValue.
			return this.getFloatValue("defaultFloat");
		}

		[global::IKVM.Attributes.HideFromJava]
		public float defaultFloat
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getFloatValue("defaultFloat");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultFloat", value);
			}
		}

		int org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultInt()
		{
			// Reads defaultInt through getIntValue; the property below shares the key.
			return this.getIntValue("defaultInt");
		}

		[global::IKVM.Attributes.HideFromJava]
		public int defaultInt
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getIntValue("defaultInt");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultInt", value);
			}
		}

		long org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultLong()
		{
			// Reads defaultLong through getLongValue.
			return this.getLongValue("defaultLong");
		}

		[global::IKVM.Attributes.HideFromJava]
		public long defaultLong
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getLongValue("defaultLong");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultLong", value);
			}
		}

		short org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultShort()
		{
			// Reads defaultShort through getShortValue.
			return this.getShortValue("defaultShort");
		}

		[global::IKVM.Attributes.HideFromJava]
		public short defaultShort
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getShortValue("defaultShort");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultShort", value);
			}
		}

		string org.apache.logging.log4j.core.config.plugins.PluginAttribute.defaultString()
		{
			// Casts the defaultString key straight to string; a non-string value would make the
			// cast throw.
			return (global::System.String)this.getValue("defaultString");
		}

		[global::IKVM.Attributes.HideFromJava]
		public string defaultString
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return (global::System.String)this.getValue("defaultString");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("defaultString", value);
			}
		}

		string org.apache.logging.log4j.core.config.plugins.PluginAttribute.value()
		{
			// value has no property, so only the string constructor or the definition array writes
			// it.
			return (global::System.String)this.getValue("value");
		}

		bool org.apache.logging.log4j.core.config.plugins.PluginAttribute.sensitive()
		{
			// Reads the sensitive flag through the boolean getter, the same key the property below
			// sets.
			return this.getBooleanValue("sensitive");
		}

		[global::IKVM.Attributes.HideFromJava]
		public bool sensitive
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return this.getBooleanValue("sensitive");
			}
			[global::IKVM.Attributes.HideFromJava]
			set
			{
				base.setValue("sensitive", value);
			}
		}
	}

	/// <summary>
	/// Usage is limited to interfaces; the single element is a class held under value.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginVisitorStrategy" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Interface)]
	public sealed class PluginVisitorStrategyAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginVisitorStrategy
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginVisitorStrategyAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Private, so C# code must pass a Type to the constructor below.
		private PluginVisitorStrategyAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginVisitorStrategy>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public PluginVisitorStrategyAttribute(global::System.Type value) : this()
		{
			// Stores the .NET Type under value as given.
			base.setValue("value", value);
		}

		global::java.lang.Class org.apache.logging.log4j.core.config.plugins.PluginVisitorStrategy.value()
		{
			// Casts the stored value to a Java class; no property of this class reads it back as a
			// .NET Type.
			return (global::java.lang.Class)this.getValue("value");
		}
	}

	/// <summary>
	/// Marks fields and parameters and defines no elements.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	[global::IKVM.Attributes.Implements(new string[] { "org.apache.logging.log4j.core.config.plugins.PluginConfiguration" })]
	[global::System.AttributeUsage(global::System.AttributeTargets.Field | global::System.AttributeTargets.Parameter)]
	public sealed class PluginConfigurationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.apache.logging.log4j.core.config.plugins.PluginConfiguration
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PluginConfigurationAttribute(object[] a) : this()
		{
			base.setDefinition(a);
		}

		// Public, so the marker is applied with no arguments.
		public PluginConfigurationAttribute() : base(ikvm.@internal.ClassLiteral<global::org.apache.logging.log4j.core.config.plugins.PluginConfiguration>.Value)
		{
		}
	}
}
