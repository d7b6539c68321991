/*
 * Adapts methods of AbstractOptimizationConfig to the java.util.function Consumer, Predicate and
 * Function interfaces, so they can be handed to code that accepts those interface types. Each
 * adapter casts its untyped argument to the type it expects. It then forwards that value, along
 * with any state captured at construction, either to one owner method or to a getter on the
 * argument. Consumers capture the owner and an error or warning accumulator. The per-node resource
 * checkers also capture the node being examined, so checking another node needs another instance.
 * Adapters without an owner are stateless, and every composition method delegates to a static
 * helper on its interface.
 */
using System;


namespace com.draravan.jopt.config.types
{

public abstract partial class AbstractOptimizationConfig
{

	/// <summary>
	/// Visits nodes one at a time and passes each to the owner's ValidateNode. It is the only
	/// adapter here that carries both an error accumulator and a warning accumulator, so node
	/// checks can report in either.
	/// </summary>
	private sealed class NodeValidator : global::java.util.function.Consumer
	{
		/// <summary>
		/// Owner whose validation method does the real work; it is fixed at construction and never
		/// reassigned.
		/// </summary>
		private readonly AbstractOptimizationConfig owner;
		/// <summary>
		/// The same accumulator reference is passed on every accept call, so all nodes visited by
		/// one instance report into one shared collection.
		/// </summary>
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warningAccumulator;

		internal NodeValidator(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
			this.warningAccumulator = warnings;
		}

		/// <summary>
		/// The argument is cast to Node before forwarding. Any other type throws
		/// InvalidCastException, while a null reference passes through the cast unchanged and
		/// reaches ValidateNode as null.
		/// </summary>
		public void accept(object node)
		{
			owner.ValidateNode(errorAccumulator, warningAccumulator, (global::com.draravan.jopt.config.types.Node)node);
		}

		/// <summary>
		/// Composition is not implemented here. It is handed to the Consumer interface's static
		/// helper, with this instance as the first operand and after as the second, and the other
		/// consumers below follow the same pattern.
		/// </summary>
		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Forwards each node relation to the owner's ValidateNodeRelation. It carries only an error
	/// accumulator, so nothing reached through this adapter can receive the warning accumulator.
	/// </summary>
	private sealed class NodeRelationValidator : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;

		internal NodeRelationValidator(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
		}

		/// <summary>
		/// A value that is not a NodeRelation fails at the cast before the owner is called.
		/// </summary>
		public void accept(object nodeRelation)
		{
			owner.ValidateNodeRelation(errorAccumulator, (global::com.draravan.jopt.config.types.NodeRelation)nodeRelation);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Forwards each element connection to the owner's ValidateElementConnection, reporting through
	/// the single error accumulator captured here.
	/// </summary>
	private sealed class ElementConnectionValidator : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;

		internal ElementConnectionValidator(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
		}

		public void accept(object connection)
		{
			owner.ValidateElementConnection(errorAccumulator, (global::com.draravan.jopt.config.types.ElementConnection)connection);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Receives a whole Solution and calls the owner's ValidateRoutes with it. RouteChecker below,
	/// by contrast, takes routes one at a time and calls ValidateRoute.
	/// </summary>
	private sealed class SolutionValidator : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;

		internal SolutionValidator(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
		}

		public void accept(object solution)
		{
			// A non-Solution argument throws at the cast, so this consumer should only be fed
			// Solution values.
			owner.ValidateRoutes(errorAccumulator, (global::com.draravan.jopt.config.types.Solution)solution);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Forwards extension values to the owner's CheckExtensionConfig. Unlike the other consumers it
	/// applies no cast, so the value arrives as a plain object whatever its runtime type.
	/// </summary>
	private sealed class ExtensionValidator : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;

		internal ExtensionValidator(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
		}

		public void accept(object extension)
		{
			owner.CheckExtensionConfig(errorAccumulator, extension);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Consumer for single routes: each accepted Route is passed to the owner's ValidateRoute,
	/// together with the error accumulator fixed at construction.
	/// </summary>
	private sealed class RouteChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;

		internal RouteChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
		}

		public void accept(object route)
		{
			owner.ValidateRoute(errorAccumulator, (global::com.draravan.jopt.config.types.Route)route);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Predicate over element id strings whose answer comes entirely from the owner's
	/// IsUnknownElement.
	/// </summary>
	private sealed class UnknownElementIdFilter : global::java.util.function.Predicate
	{
		private readonly AbstractOptimizationConfig owner;

		internal UnknownElementIdFilter(AbstractOptimizationConfig owner)
		{
			this.owner = owner;
		}

		public bool test(object elementId)
		{
			// The id is cast to string, so a non-string element throws, and a null id reaches
			// IsUnknownElement as null.
			return owner.IsUnknownElement((string)elementId);
		}

		/// <summary>
		/// As with the consumers, and, negate and or are delegated to static helpers on the
		/// Predicate interface, with this instance always passed as the first argument.
		/// </summary>
		public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
		}

		public global::java.util.function.Predicate negate()
		{
			return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}

		public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
		}
	}

	/// <summary>
	/// Maps an element id string to whatever the owner's NodeStreamByIdOrEmpty returns for it. It
	/// differs from OptionalElementNodeFlattener only in which owner method it calls.
	/// </summary>
	private sealed class ElementIdNodeFlattener : global::java.util.function.Function
	{
		private readonly AbstractOptimizationConfig owner;

		internal ElementIdNodeFlattener(AbstractOptimizationConfig owner)
		{
			this.owner = owner;
		}

		public object apply(object elementId)
		{
			return owner.NodeStreamByIdOrEmpty((string)elementId);
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Stateless predicate that answers with the node's own isUnassigned flag. It keeps no owner
	/// reference, so one instance can be reused anywhere.
	/// </summary>
	private sealed class UnassignedNodeFilter : global::java.util.function.Predicate
	{
		internal UnassignedNodeFilter()
		{
		}

		public bool test(object node)
		{
			// The argument must be a Node; any other type throws InvalidCastException, and a null
			// reference casts to null and then fails on the isUnassigned call.
			return ((global::com.draravan.jopt.config.types.Node)node).isUnassigned();
		}

		public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
		}

		public global::java.util.function.Predicate negate()
		{
			return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}

		public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
		}
	}

	/// <summary>
	/// Maps an element id to the result of the owner's NodeStreamById, the counterpart of
	/// ElementIdNodeFlattener, which calls NodeStreamByIdOrEmpty instead.
	/// </summary>
	private sealed class OptionalElementNodeFlattener : global::java.util.function.Function
	{
		private readonly AbstractOptimizationConfig owner;

		internal OptionalElementNodeFlattener(AbstractOptimizationConfig owner)
		{
			this.owner = owner;
		}

		public object apply(object elementId)
		{
			return owner.NodeStreamById((string)elementId);
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Stateless predicate that keeps nodes whose isOptional returns true. Like
	/// UnassignedNodeFilter, it needs no owner.
	/// </summary>
	private sealed class OptionalNodeFilter : global::java.util.function.Predicate
	{
		internal OptionalNodeFilter()
		{
		}

		public bool test(object node)
		{
			return ((global::com.draravan.jopt.config.types.Node)node).isOptional();
		}

		public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
		}

		public global::java.util.function.Predicate negate()
		{
			return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
		}

		public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
		{
			return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
		}
	}

	/// <summary>
	/// Stateless function that wraps a single node in a stream.
	/// </summary>
	private sealed class NodeStreamMapper : global::java.util.function.Function
	{
		internal NodeStreamMapper()
		{
		}

		public object apply(object node)
		{
			// The node is passed as one object to Stream.of, giving a stream of exactly one
			// element. For example, a node N becomes a stream whose only element is N.
			return global::java.util.stream.Stream.of((object)(global::com.draravan.jopt.config.types.Node)node);
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Reads attachedResourceId from a node, with no owner state involved.
	/// </summary>
	private sealed class GeoPillarResourceIdFunction : global::java.util.function.Function
	{
		internal GeoPillarResourceIdFunction()
		{
		}

		public object apply(object node)
		{
			// The cast requires a GeoPillarNode, so applying this to any other Node subtype throws
			// InvalidCastException; callers must narrow their input to geo pillar nodes first.
			return ((global::com.draravan.jopt.config.types.GeoPillarNode)node).attachedResourceId();
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Checks resource ids against one fixed node: each id it accepts is forwarded, together with
	/// that node and the error accumulator, to the owner's ValidateGeoPillarResource.
	/// </summary>
	private sealed class GeoPillarResourceChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;
		/// <summary>
		/// The node whose resources are being checked. It is fixed per instance, so every id this
		/// consumer sees is paired with the same node.
		/// </summary>
		private readonly global::com.draravan.jopt.config.types.Node node;

		internal GeoPillarResourceChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Node node)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
			this.node = node;
		}

		public void accept(object resourceId)
		{
			// The resource id must be a string at run time, or the cast throws before the owner is
			// reached.
			owner.ValidateGeoPillarResource(errorAccumulator, node, (string)resourceId);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Same shape as GeoPillarResourceIdFunction but for event pillar nodes: the cast requires an
	/// EventPillarNode, and any other node type throws.
	/// </summary>
	private sealed class EventPillarResourceIdFunction : global::java.util.function.Function
	{
		internal EventPillarResourceIdFunction()
		{
		}

		public object apply(object node)
		{
			return ((global::com.draravan.jopt.config.types.EventPillarNode)node).attachedResourceId();
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Per-node consumer of resource ids that calls the owner's ValidateEventPillarResource. It
	/// reports errors rather than warnings, matching the geo pillar checker.
	/// </summary>
	private sealed class EventPillarResourceChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errorAccumulator;
		private readonly global::com.draravan.jopt.config.types.Node node;

		internal EventPillarResourceChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Node node)
		{
			this.owner = owner;
			this.errorAccumulator = errors;
			this.node = node;
		}

		public void accept(object resourceId)
		{
			owner.ValidateEventPillarResource(errorAccumulator, node, (string)resourceId);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Per-node consumer of constraints that calls the owner's ValidateConstraintResources. It
	/// holds a warning accumulator rather than an error accumulator, so anything reported through
	/// it goes to warnings.
	/// </summary>
	private sealed class NodeConstraintChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warningAccumulator;
		private readonly global::com.draravan.jopt.config.types.Node node;

		internal NodeConstraintChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node)
		{
			this.owner = owner;
			this.warningAccumulator = warnings;
			this.node = node;
		}

		public void accept(object constraint)
		{
			// Each accepted value must be a Constraint; the captured node is passed alongside it
			// unchanged on every call.
			owner.ValidateConstraintResources(warningAccumulator, node, (global::com.draravan.jopt.config.types.Constraint)constraint);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Stateless function that takes a ResourceWithPriority and returns its resourceId; any other
	/// argument type throws at the cast.
	/// </summary>
	private sealed class PriorityResourceIdSelector : global::java.util.function.Function
	{
		internal PriorityResourceIdSelector()
		{
		}

		public object apply(object resource)
		{
			return ((global::com.draravan.jopt.config.types.ResourceWithPriority)resource).resourceId();
		}

		public global::java.util.function.Function compose(global::java.util.function.Function other)
		{
			return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
		}

		public global::java.util.function.Function andThen(global::java.util.function.Function after)
		{
			return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Per-node consumer of resource ids that calls the owner's ValidateBindingResourceWarning,
	/// sharing one warning accumulator across all ids it receives for its node.
	/// </summary>
	private sealed class BindingResourceChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warningAccumulator;
		private readonly global::com.draravan.jopt.config.types.Node node;

		internal BindingResourceChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node)
		{
			this.owner = owner;
			this.warningAccumulator = warnings;
			this.node = node;
		}

		public void accept(object resourceId)
		{
			owner.ValidateBindingResourceWarning(warningAccumulator, node, (string)resourceId);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}

	/// <summary>
	/// Mirror of BindingResourceChecker that forwards each resource id, with the fixed node and
	/// warning accumulator, to the owner's ValidateExcludingResourceWarning instead.
	/// </summary>
	private sealed class ExcludingResourceChecker : global::java.util.function.Consumer
	{
		private readonly AbstractOptimizationConfig owner;
		private readonly global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warningAccumulator;
		private readonly global::com.draravan.jopt.config.types.Node node;

		internal ExcludingResourceChecker(AbstractOptimizationConfig owner, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node)
		{
			this.owner = owner;
			this.warningAccumulator = warnings;
			this.node = node;
		}

		public void accept(object resourceId)
		{
			// A null id casts to null and reaches the owner as null; a non-string id throws at the
			// cast.
			owner.ValidateExcludingResourceWarning(warningAccumulator, node, (string)resourceId);
		}

		public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
		{
			return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
		}
	}
}


}
