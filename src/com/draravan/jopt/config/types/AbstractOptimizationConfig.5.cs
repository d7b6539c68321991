/*
 * Nested abstract types describe the node-level and run-level parts of an optimization
 * configuration as Jackson-mapped value types with Swagger schema metadata. Abstract accessors are
 * the required values, while virtual accessors supply defaults that a concrete subtype can
 * override. Jackson serialize/deserialize annotations send each abstract type to a concrete class
 * such as NodeColor or OpeningHours, and static of helpers build those classes through their
 * builders. The check methods validate a built instance: AbstractNode needs opening hours,
 * AbstractOpeningHours needs begin not after end, and AbstractOptimizationOptions matches every
 * property key against a PropertyItemCatalog and collects warnings before reporting them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using com.draravan.jopt.framework.inputplausibility.properties.validation;
using com.draravan.jopt.member.unit.relation.node2node;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using global::io.swagger.v3.oas.annotations.media;

namespace com.draravan.jopt.config.types
{
	public abstract partial class AbstractOptimizationConfig : global::java.lang.Object, 
		global::com.draravan.jopt.config.types.IOptimizationConfig
	{
		public abstract partial class AbstractNode : global::java.lang.Object
		{
			/// <summary>
			/// Default cost weight for violations on this node; a subtype or builder value replaces
			/// the 1 returned here.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The priority of the node. A higher priority leads to a higher cost if a node shows violations. As the Optimizer tries to reduce cost, a higher priority results in lower chance "
				   + " of seeing violations on this node. However, if all nodes of an Optimization have a priority, the effect vanishes.",
				   name = "priority", required = false)]
			public virtual int priority()
			{
				return 1;
			}

			/// <summary>
			/// Defaults to 0; the schema text ties a nonzero value to wanting the node first in a
			/// route.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The priorityFirst defines if we want a node to be the first node in a route-solution.",
				   name = "priorityFirst", required = false)]
			public virtual int priorityFirst()
			{
				return 0;
			}

			/// <summary>
			/// Counterpart of priorityFirst for the last position in a route, also defaulting to 0.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The priorityLast defines if we want a node to be the last node in a route-solution.",
				   name = "priorityLast", required = false)]
			public virtual int priorityLast()
			{
				return 0;
			}

			/// <summary>
			/// Returns an empty Optional by default, meaning no duration is set; when present, the
			/// Duration is written as a string per the JsonFormat shape, and the schema declares it
			/// as a string.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The returnStartDuration", name = "returnStartDuration", implementation
				   = typeof(string), required = false)]
			[JsonFormat(shape = JsonFormat.Shape.STRING)]
			public virtual global::java.util.Optional returnStartDuration()
			{
				return global::java.util.Optional.empty();
			}

			/// <summary>
			/// Defaults to false; whether the value is written to JSON is decided by the custom
			/// DefaultBooleanFalseFilter given in JsonInclude.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description = "The routeDependentVisitDuration"
				, name = "routeDependentVisitDuration", required = false)]
			[JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter
				))]
			public virtual bool routeDependentVisitDuration()
			{
				return false;
			}

			public AbstractNode()
			{
			}

			/// <summary>
			/// Validates that the node has at least one opening hour, using openingHours() and id()
			/// of the same node; for id "N1" the message reads 'openingHours' in Node 'N1' cannot
			/// be empty. The condition and message go to ConfigConditions.check.
			/// </summary>
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.check(!openingHours().isEmpty(
					), new global::java.lang.StringBuilder("'").append("openingHours").append(
					"' in ").append("Node").append(" '").append(id()).append("' cannot be empty").
					toString());
			}
		}

		/// <summary>
		/// Jackson reads and writes this type as NodeColor; the internal constructor limits direct
		/// subclasses to this assembly.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColor))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColor))]
		public abstract class AbstractNodeColor : global::java.lang.Object
		{
			/// <summary>
			/// Required numeric code of the color; it has no default, so every concrete instance
			/// must supply it.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description = "The colorCode"
				, name = "colorCode", required = true)]
			public abstract int colorCode();

			[global::io.swagger.v3.oas.annotations.media.Schema(description = "The colorId"
				, name = "colorId", required = true)]
			public abstract string colorId();

			internal AbstractNodeColor()
			{
			}
		}

		/// <summary>
		/// Pairs a NodeColor with a usage limit; Jackson maps it to NodeColorCapacity.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColorCapacity))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColorCapacity))]
		public abstract class AbstractNodeColorCapacity : global::java.lang.Object
		{
			/// <summary>
			/// Required limit as a double; this type applies no range check to it.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description = "The maxUsage"
				, name = "maxUsage", required = true)]
			public abstract double maxUsage();

			[global::io.swagger.v3.oas.annotations.media.Schema(description = "The nodeColor"
				, name = "nodeColor", required = true)]
			public abstract global::com.draravan.jopt.config.types.NodeColor nodeColor();

			internal AbstractNodeColorCapacity()
			{
			}
		}

		/// <summary>
		/// The same TYPE_NAME constant feeds both the JsonTypeName annotation and typeName(), so
		/// the two stay equal; the schema defaultValue and example repeat it as a literal and must
		/// be edited together with the constant.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonTypeName(value = NodeColorMultiRouteConstraint.TYPE_NAME)]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint
			))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeColorMultiRouteConstraint
			))]
		public abstract class AbstractNodeColorMultiRouteConstraint : global::java.lang.Object, 
			global::com.draravan.jopt.config.types.ConstraintType
		{
			internal const string TYPE_NAME = "NodeColorMultiRouteConstraint";

			/// <summary>
			/// Required list whose declared element type is NodeColorCapacity.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;"
				)]
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The nodeColorCapacities", name = "nodeColorCapacities", required = true)]
			public abstract global::java.util.List nodeColorCapacities();

			internal AbstractNodeColorMultiRouteConstraint()
			{
			}

			/// <summary>
			/// Exposed under the JSON property "typeName" and returns the fixed TYPE_NAME, so every
			/// instance reports "NodeColorMultiRouteConstraint".
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The typeName of the object", name = "typeName", required = true, defaultValue
				   = "NodeColorMultiRouteConstraint", example = "NodeColorMultiRouteConstraint"
				)]
			[JsonProperty(value = "typeName")]
			public virtual string typeName()
			{
				return TYPE_NAME;
			}
		}

		/// <summary>
		/// Jackson maps this type to NodeRelation and, through ignoreUnknown, skips JSON fields
		/// that match no property instead of failing.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonIgnoreProperties(ignoreUnknown = true)]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeRelation))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.NodeRelation))]
		public abstract class AbstractNodeRelation : global::java.lang.Object
		{
			/// <summary>
			/// Id of the master node in the relation; required, with no default.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The masterNodeId", name = "masterNodeId", required = true)]
			public abstract string masterNodeId();

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The relatedNodeId", name = "relatedNodeId", required = true)]
			public abstract string relatedNodeId();

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The type", name = "type", required = true)]
			public abstract global::com.draravan.jopt.config.types.NodeRelationType type();

			/// <summary>
			/// Defaults to RelationMode.jmc when a subtype does not override it.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The relationMode", name = "relationMode", required = false)]
			public virtual global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode relationMode()
			{
				return global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.RelationMode.jmc;
			}

			internal AbstractNodeRelation()
			{
			}

			/// <summary>
			/// Builds a NodeRelation with a as masterNodeId, b as relatedNodeId and c as type;
			/// relationMode is not set here. JsonIgnore keeps the static helper out of JSON
			/// mapping.
			/// </summary>
			[JsonIgnore]
			public static global::com.draravan.jopt.config.types.NodeRelation of(string a,
				 string b, global::com.draravan.jopt.config.types.NodeRelationType c)
			{
				return global::com.draravan.jopt.config.types.NodeRelation.builder().masterNodeId(a).
					relatedNodeId(b).type(c).build();
			}
		}

		[global::IKVM.Attributes.SourceFile("")]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.OfferedNode))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.OfferedNode))]
		public abstract class AbstractOfferedNode : global::java.lang.Object
		{
			/// <summary>
			/// Defaults to 1; the schema text ties values above 1.0 to fewer violations on the
			/// node.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The cost multiplier for an offered node. If the multiplier is bigger than 1.0 the chances that the node shows violations is getting less."
				   , name = "individualMultiplier", required = false)]
			public virtual double individualMultiplier()
			{
				return 1;
			}

			internal AbstractOfferedNode()
			{
			}

			/// <summary>
			/// Starts from OfferedNode.of() and replaces only the multiplier, so of(2.5) yields an
			/// offered node whose individualMultiplier is 2.5.
			/// </summary>
			[JsonIgnore]
			public static global::com.draravan.jopt.config.types.OfferedNode of(double a)
			{
				return global::com.draravan.jopt.config.types.OfferedNode.of().withIndividualMultiplier
					(a);
			}
		}

		/// <summary>
		/// Class-level JsonInclude NON_DEFAULT governs which properties Jackson writes when
		/// serializing; mapping goes to OpeningHours.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonInclude(value = JsonInclude.Include.NON_DEFAULT)]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.OpeningHours))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.OpeningHours))]
		public abstract class AbstractOpeningHours : global::java.lang.Object
		{
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The begin of the Opening Hour", name = "begin", required = true, example =
				   "2020-03-06T06:00:00Z")]
			public abstract global::java.time.Instant begin();

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The end of the Opening Hour", name = "end", required = true, example = "2020-03-06T19:00:00Z"
				)]
			public abstract global::java.time.Instant end();

			/// <summary>
			/// Typed as ZoneId but documented in the schema as a string, for example "UTC".
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The zoneId of the Opening Hour", name = "zoneId", implementation = typeof(string
				), example = "UTC", required = true)]
			public abstract global::java.time.ZoneId zoneId();

			/// <summary>
			/// Defaults to false; the schema text gives the node's first opening hour the preferred
			/// role by default.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The isPreffered boolean. If an Opening Hour is preffered the Optimizer will try to visit the node inside this Opening Hour. By default, the first Openinghour of a node is the preffered opening hour."
				   , name = "isPreffered", required = false, example = "false")]
			public virtual bool isPreffered()
			{
				return false;
			}

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The isSoloAccessHours", name = "isSoloAccessHours", required = false)]
			public virtual bool isSoloAccessHours()
			{
				return false;
			}

			/// <summary>
			/// Declared element type is LongLongPair; the default builds a new empty ArrayList on
			/// each call, so separate calls return separate lists.
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;"
				)]
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The serviceHoursOffsets", name = "serviceHoursOffsets", required = false)]
			public virtual global::java.util.List serviceHoursOffsets()
			{
				return new global::java.util.ArrayList();
			}

			internal AbstractOpeningHours()
			{
			}

			/// <summary>
			/// Builds OpeningHours from begin a, end b and zone c; the other fields are not set by
			/// this helper.
			/// </summary>
			[JsonIgnore]
			public static global::com.draravan.jopt.config.types.OpeningHours of(global::java.time.Instant
				 a, global::java.time.Instant b, global::java.time.ZoneId c)
			{
				return global::com.draravan.jopt.config.types.OpeningHours.builder().begin(a).end(b).
					zoneId(c).build();
			}

			/// <summary>
			/// Uses compareTo(...) &lt;= 0, so begin equal to end passes and only begin after end
			/// fails. For begin 2020-03-06T19:00:00Z and end 2020-03-06T06:00:00Z the message ends
			/// with ': 2020-03-06T19:00:00Z &gt; 2020-03-06T06:00:00Z'.
			/// </summary>
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.check(begin().compareTo(end()) <= 0,
					 new global::java.lang.StringBuilder("'").append("begin").append("' in ").append
					("OpeningHours").append(" must be less than '").append("end").append("': ").append
					(begin()).append(" > ").append(end()).toString());
			}
		}

		[global::IKVM.Attributes.SourceFile("")]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.OptimizationOptions))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.OptimizationOptions))]
		public abstract class AbstractOptimizationOptions : global::java.lang.Object
		{
			/// <summary>
			/// Required map whose declared key and value types are both String; its keys are
			/// checked in check().
			/// </summary>
			[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;"
				)]
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The properties of the Optimization run. For example, the number of iterations for the Optimization run or the weight for certain Optimization goals can be defined."
				   , name = "properties", required = true)]
			public abstract global::java.util.Map properties();

			/// <summary>
			/// Streams the catalog's property items, keeps the first whose validated name equals
			/// key, and passes to the accumulator whether such an item exists, together with a
			/// message naming the key. Example: key "maxIter" with no matching item gives a false
			/// condition and the text ending "unknown name: maxIter".
			/// </summary>
			private static void AddUnknownKeyWarning(global::com.draravan.jopt.framework.inputplausibility.properties.PropertyItemCatalog
				 catalog, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, string
				 key)
			{
				global::java.util.Optional 
					match = ((global::java.util.Collection
					)catalog.getPropertyItems()).stream().filter((global::java.util.function.Predicate
					)new PropertyNamePredicate
					(key)).findFirst();
				warnings.add(match.isPresent
					(), new global::java.lang.StringBuilder("'").append("key").append("' in ").
					append("Properties").append(" must reference existing property, unknown name: "
					).append(key).toString());
			}

			/// <summary>
			/// Compares item.getValidatedPropName() with propertyName through Java String equality,
			/// so matching is exact and case-sensitive.
			/// </summary>
			private static bool MatchesPropertyName(string propertyName, global::com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem
				 item)
			{
				return global::java.lang.String.instancehelper_equals(item.getValidatedPropName(), propertyName);
			}

			internal AbstractOptimizationOptions()
			{
			}

			/// <summary>
			/// Each call builds a fresh accumulator and catalog, so warnings from earlier calls do
			/// not carry over. Keys are only added during the loop, and warnings.check() runs once
			/// afterwards, so every key is seen before anything is reported. An empty properties
			/// map adds nothing before that final check.
			/// </summary>
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings;
				warnings
					 = new global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator();
				global::com.draravan.jopt.framework.inputplausibility.properties.PropertyItemCatalog 
					catalog = new 
					global::com.draravan.jopt.framework.inputplausibility.properties.PropertyItemCatalog();
				((global::java.lang.Iterable)properties().keySet()).forEach((global::java.util.function.Consumer)
					new PropertyKeyConsumer
					(catalog, warnings
					));
				warnings
					.check();
			}

			/// <summary>
			/// Consumer passed to forEach over the property keys; it holds the catalog and
			/// accumulator shared by every key of one check() call.
			/// </summary>
			internal sealed class PropertyKeyConsumer
				 : global::java.util.function.Consumer
			{
				private readonly global::com.draravan.jopt.framework.inputplausibility.properties.PropertyItemCatalog
					 catalog;

				private readonly global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator
					 warnings;

				internal PropertyKeyConsumer
					(global::com.draravan.jopt.framework.inputplausibility.properties.PropertyItemCatalog catalog, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator
					 warnings)
				{
					this.catalog = catalog;
					this.warnings = warnings;
				}

				/// <summary>
				/// Casts each key to string before the lookup; a key of another type would fail at
				/// this cast.
				/// </summary>
				public void accept(object key)
				{
					global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationOptions
						.AddUnknownKeyWarning(catalog, warnings, (string)key);
				}

				/// <summary>
				/// Composition of this consumer with another comes from the interface's default
				/// implementation and adds no behavior of its own.
				/// </summary>
				[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/function/Consumer<-TT;>;)Ljava/util/function/Consumer<TT;>;")]
				public global::java.util.function.Consumer andThen(global::java.util.function.Consumer
					 after)
				{
					return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a
						(this, after);
				}
			}

			/// <summary>
			/// Stream filter that holds one property name and accepts catalog items whose validated
			/// name equals it.
			/// </summary>
			internal sealed class PropertyNamePredicate
				 : global::java.util.function.Predicate
			{
				private readonly string propertyName;

				internal PropertyNamePredicate
					(string propertyName)
				{
					this.propertyName = propertyName;
				}

				/// <summary>
				/// Casts the element to PropertyItem, relying on the catalog holding only that
				/// type.
				/// </summary>
				public bool test(object item)
				{
					return global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationOptions
						.MatchesPropertyName(propertyName, (global::com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem
						)item);
				}

				/// <summary>
				/// Logical and, negate and or all delegate to the Predicate interface defaults, so
				/// they combine with test() as usual.
				/// </summary>
				[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/function/Predicate<-TT;>;)Ljava/util/function/Predicate<TT;>;")]
				public global::java.util.function.Predicate @and
					(global::java.util.function.Predicate other)
				{
					return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c
						(this, other);
				}

				[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/function/Predicate<TT;>;")]
				public global::java.util.function.Predicate negate()
				{
					return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495
						(this);
				}

				[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/function/Predicate<-TT;>;)Ljava/util/function/Predicate<TT;>;")]
				public global::java.util.function.Predicate or(global::java.util.function.Predicate
					 other)
				{
					return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff
						(this, other);
				}
			}
		}

		/// <summary>
		/// Jackson maps this type to OptimizationProgress; every accessor is abstract and marked
		/// required, so it has no defaults.
		/// </summary>
		[global::IKVM.Attributes.SourceFile("")]
		[JsonDeserialize(@as =
			typeof(global::com.draravan.jopt.config.types.OptimizationProgress))]
		[JsonSerialize(@as =
			typeof(global::com.draravan.jopt.config.types.OptimizationProgress))]
		public abstract class AbstractOptimizationProgress : global::java.lang.Object
		{
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The callerId", name = "callerId", required = true)]
			public abstract string callerId();

			/// <summary>
			/// Progress value as a double; this type places no range check on it.
			/// </summary>
			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The curProgress", name = "curProgress", required = true)]
			public abstract double curProgress();

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The stage", name = "stage", required = true)]
			public abstract int stage();

			[global::io.swagger.v3.oas.annotations.media.Schema(description =
				   "The desc", name = "desc", required = true)]
			public abstract string desc();

			internal AbstractOptimizationProgress()
			{
			}
		}
	}
}
