/*
 * Defines the shared shape and reference checks of an optimization configuration. Abstract
 * accessors expose nodes, resources, node relations, element connections, an optional starting
 * solution and an optional extension, and the Jackson attributes route JSON reading and writing
 * through the concrete OptimizationConfig type. check() is the entry point: it creates one error
 * and one warning accumulator, hands them to callback objects for each node, relation and
 * connection, and for the solution and extension when present, then checks errors before warnings.
 * Id lookups go through nodesMap() and resourcesMap(), which rebuild an id-keyed immutable map
 * from the current lists on every call. The nested abstract types fix the JSON type names of two
 * constraint kinds and one resource kind, and add a small local check.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/OptimizationConfig;" } })]
	[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/OptimizationConfig;" } })]
	[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "NON_DEFAULT" } })]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	[global::IKVM.Attributes.Signature("<EXT:Ljava/lang/Object;>Ljava/lang/Object;Lcom/draravan/jopt/config/types/IOptimizationConfig<TEXT;>;")]
	public abstract partial class AbstractOptimizationConfig : global::java.lang.Object, global::com.draravan.jopt.config.types.IOptimizationConfig
	{
		// The Optional accessors mark parts a config may leave out; check() reaches solution and
		// extension only through ifPresent, while the List accessors further down are iterated
		// directly and are expected to be non-null.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/CoreBuildOptions;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The coreBuildOptions provided by the library", "name", "coreBuildOptions", "required", false })]
		public abstract global::java.util.Optional coreBuildOptions();

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "An optional title/ident for the run. If not provided, a generated ident will be used", "example", "JOpt-Run-603886271000", "name", "ident", "required", false })]
		public abstract global::java.util.Optional ident();

		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OptimizationOptions;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of optimizationOptions", "name", "optimizationOptions", "required", true })]
		public abstract global::java.util.Optional optimizationOptions();

		// When present, check() hands this value to a SolutionValidator together with the error
		// accumulator; routes inside it are matched against this config's resources, working hours
		// and nodes by ValidateRoute.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Solution;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The solution. Either provided by the library or by the user and used as starting solution for the optimization run", "name", "solution", "required", false })]
		public abstract global::java.util.Optional solution();

		// The extension value has no fixed type at this level; CheckExtensionConfig acts only on
		// values that implement ICheckConfigExtension and ignores every other value.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<TEXT;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The extension of the configuration. For example, to provide a license.", "name", "extension", "required", false })]
		public abstract global::java.util.Optional @extension();

		// Each connection end may name either a node or a resource, which is why
		// ValidateElementConnection tests both ends with elementExists rather than nodeExists.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ElementConnection;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of connections", "name", "elementConnections", "required", true })]
		public abstract global::java.util.List elementConnections();

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/NodeRelation;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of relations", "name", "nodeRelations", "required", true })]
		public abstract global::java.util.List nodeRelations();

		// Node ids from this list key nodesMap(); check() requires them to be distinct from each
		// other and from every resource id.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of nodes", "name", "nodes", "required", true })]
		public abstract global::java.util.List nodes();

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Resource;>;")]
		[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of resoruces", "name", "resources", "required", true })]
		public abstract global::java.util.List resources();

		// An element is any node or resource; the node map is consulted first and the resource map
		// is built only when the id is not a node id.
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool elementExists(string str)
		{
			return nodeExists(str) || resourceExists(str);
		}

		// Hands each route of the solution to a RouteChecker bound to this config and the shared
		// error accumulator, so every route's problems land in the same error list.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateRoutes(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Solution solution)
		{
			solution.routes().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.RouteChecker(this, errors));
		}

		// Lets an extension add its own rules: an IllegalConfigException from checkConfig becomes
		// one accumulated error prefixed with "Extension failed: ", so the remaining checks still
		// run; any other exception type is not caught and leaves this method.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckExtensionConfig(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, object extensionValue)
		{
			// Extensions that do not implement the check interface are accepted without any check.
			if (!(extensionValue is global::com.draravan.jopt.config.types.ext.ICheckConfigExtension))
				return;
			try
			{
				((global::com.draravan.jopt.config.types.ext.ICheckConfigExtension)extensionValue).checkConfig(this);
			}
			catch (global::com.draravan.jopt.config.types.IllegalConfigException ex)
			{
				errors.add(new global::java.lang.StringBuilder().append("Extension failed: ").append(ex.getMessage()).toString());
			}
		}

		// Only geo and event node types can carry a pillar node; for other types the pillar step
		// is skipped and just the constraint step below runs.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateNode(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node)
		{
			// flatMap turns the optional pillar into its optional attached resource id, so a
			// missing pillar and a pillar without an id both end with nothing to check.
			if (node.type() is global::com.draravan.jopt.config.types.GeoNode)
			{
				((global::com.draravan.jopt.config.types.GeoNode)node.type()).pillarNode().flatMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.GeoPillarResourceIdFunction()).ifPresent(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.GeoPillarResourceChecker(this, errors, node));
			}
			else if (node.type() is global::com.draravan.jopt.config.types.EventNode)
			{
				((global::com.draravan.jopt.config.types.EventNode)node.type()).pillarNode().flatMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.EventPillarResourceIdFunction()).ifPresent(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.EventPillarResourceChecker(this, errors, node));
			}
			// Constraint problems are reported to the warning accumulator, not the error one, so a
			// constraint naming an unknown resource does not count as an error here.
			node.constraints().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeConstraintChecker(this, warnings, node));
		}

		// Both ends are tested on their own, so a relation whose master and related ids are both
		// unknown yields two messages, each carrying the relation's text form.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateNodeRelation(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.NodeRelation relation)
		{
			// The boolean passed to add is the rule that should hold, here that the id is a node
			// id; a resource id does not satisfy it.
			errors.add(nodeExists(relation.masterNodeId()), new global::java.lang.StringBuilder().append("'masterNodeId' not found! Relation must reference existing Nodes. ").append(relation.ToString()).toString());
			errors.add(nodeExists(relation.relatedNodeId()), new global::java.lang.StringBuilder().append("'relatedNodeId' not found! Relation must reference existing Nodes. ").append(relation.ToString()).toString());
		}

		// Checks both ends of a connection against nodes and resources together; an id naming a
		// resource passes just as a node id does.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateElementConnection(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.ElementConnection connection)
		{
			errors.add(elementExists(connection.fromElementId()), new global::java.lang.StringBuilder().append("'fromElementId' in ElementConnection must reference existing element: ").append(connection.fromElementId()).toString());
			errors.add(elementExists(connection.toElementId()), new global::java.lang.StringBuilder().append("'toElementId' in ElementConnection must reference existing element: ").append(connection.toElementId()).toString());
		}

		// Begins with a closing quote because the messages open a quote before the node or route
		// id; for node N1 and resource R9 the result reads "...of Node 'N1' must reference
		// existing Resource: R9".
		private const string HINT_REF_RES = "' must reference existing Resource: ";

		// Same layout as HINT_REF_RES but with "should", used for messages that go to the warning
		// accumulator.
		private const string HINT_WARNING_REF_RES = "' should reference existing Resource: ";

		// Builds the error for a geo pillar whose attached resource id is not a key of
		// resourcesMap(); the node id is included so the message points to the node that holds the
		// pillar.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateGeoPillarResource(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Node node, string resourceId)
		{
			errors.add(resourceExists(resourceId), new global::java.lang.StringBuilder().append("'attachedResourceId' in GeoPillarNode of Node '").append(node.id()).append(HINT_REF_RES).append(resourceId).toString());
		}

		// Same check as ValidateGeoPillarResource, with the message naming an EventPillarNode
		// instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateEventPillarResource(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Node node, string resourceId)
		{
			errors.add(resourceExists(resourceId), new global::java.lang.StringBuilder().append("'attachedResourceId' in EventPillarNode of Node '").append(node.id()).append(HINT_REF_RES).append(resourceId).toString());
		}

		// Gives a stream with the node for the id, or an empty stream when no node has that id, so
		// ids that are resource ids or unknown add nothing when this is used inside a flatMap.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private global::java.util.stream.Stream NodeStreamById(string id)
		{
			return (global::java.util.stream.Stream)global::java.util.Optional.ofNullable(nodesMap().get(id)).map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeStreamMapper()).orElse(global::java.util.stream.Stream.empty());
		}

		// Runs all per-route checks and records each one in the error accumulator; every check is
		// evaluated, so a single route can add several messages.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateRoute(global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator errors, global::com.draravan.jopt.config.types.Route route)
		{
			// A null here means the route's resourceId is not a key of resourcesMap().
			global::com.draravan.jopt.config.types.Resource resource = (global::com.draravan.jopt.config.types.Resource)resourcesMap().get(route.resourceId());
			errors.add((object)resource != null, new global::java.lang.StringBuilder().append("'resourceId' in Route '").append(route.id()).append(HINT_REF_RES).append(route.resourceId()).toString());
			// The null test is checked first so that a route with an unknown resource gets only
			// the resourceId error above and not a second working-hour error; workingHourExists
			// would otherwise be called with null.
			errors.add((object)resource == null || workingHourExists(resource, route.startTime()), new global::java.lang.StringBuilder().append("'startTime' in Route '").append(route.id()).append("' must reference existing Resource WorkingHour: ").append((object)route.startTime()).toString());
			// Collects ids that are neither node ids nor resource ids; for ids [N1, X, R1] with X
			// unknown the list is [X] and the message lists "X".
			global::java.util.List unknownIds = (global::java.util.List)route.allElementsIds().stream().filter(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.UnknownElementIdFilter(this)).collect(global::java.util.stream.Collectors.toList());
			// Each element id is expanded to its node, if any, so resource ids drop out; the nodes
			// picked by UnassignedNodeFilter are then reduced to their ids for the message.
			global::java.util.List unassignedIds = (global::java.util.List)((global::java.util.List)route.allElementsIds().stream().flatMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ElementIdNodeFlattener(this)).collect(global::java.util.stream.Collectors.toList())).stream().filter(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.UnassignedNodeFilter()).map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeIdSelector()).collect(global::java.util.stream.Collectors.toList());
			// The joined id list is only needed when the list is non-empty; when it is empty the
			// rule holds and the message carries an empty id part.
			errors.add(unknownIds.isEmpty(), new global::java.lang.StringBuilder().append("'elementIds' in Route '").append(route.id()).append("' must reference existing Element, unknown ids: ").append(global::java.lang.String.join(global::java.lang.CharSequence.Cast(", "), unknownIds)).toString());
			errors.add(unassignedIds.isEmpty(), new global::java.lang.StringBuilder().append("'isUnassigned' of referenced Nodes in Route '").append(route.id()).append("' must be false: ").append(global::java.lang.String.join(global::java.lang.CharSequence.Cast(", "), unassignedIds)).toString());
			// Only ids listed as optional optimizable elements are expanded here, again through
			// node lookup, so resource ids among them add no node.
			global::java.util.List optionalNodes = (global::java.util.List)route.optionalOptimizableElementIds().stream().flatMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.OptionalElementNodeFlattener(this)).collect(global::java.util.stream.Collectors.toList());
			// allMatch on an empty stream is true, so a route with no optional nodes passes;
			// unlike the other route messages this one does not include the route id.
			errors.add(optionalNodes.stream().allMatch(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.OptionalNodeFilter()), "'isOptional' of optional nodes in route must be true");
		}

		// Message for a hard binding constraint that names a resource id absent from
		// resourcesMap(); it is recorded as a warning, not an error.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateBindingResourceWarning(global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node, string resourceId)
		{
			warnings.add(resourceExists(resourceId), new global::java.lang.StringBuilder().append("'resourceId' in BindingResourceConstraint of Node '").append(node.id()).append(HINT_WARNING_REF_RES).append(resourceId).toString());
		}

		// Same as ValidateBindingResourceWarning, for hard excluding constraints.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateExcludingResourceWarning(global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node, string resourceId)
		{
			warnings.add(resourceExists(resourceId), new global::java.lang.StringBuilder().append("'resourceId' in ExcludingResourceConstraint of Node '").append(node.id()).append(HINT_WARNING_REF_RES).append(resourceId).toString());
		}

		// Only hard constraints are examined; soft constraints and any other constraint type
		// produce no messages here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValidateConstraintResources(global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator warnings, global::com.draravan.jopt.config.types.Node node, global::com.draravan.jopt.config.types.Constraint constraint)
		{
			bool isHard = constraint.isHard();
			// Each ResourceWithPriority entry is reduced to its resource id, and every id is then
			// passed to the checker with the node, so one missing id yields one warning.
			if (constraint.type() is global::com.draravan.jopt.config.types.BindingResourceConstraint && isHard)
			{
				((global::java.util.List)((global::com.draravan.jopt.config.types.BindingResourceConstraint)constraint.type()).resources().stream().map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.PriorityResourceIdSelector()).collect(global::java.util.stream.Collectors.toList())).stream().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.BindingResourceChecker(this, warnings, node));
			}
			else if (constraint.type() is global::com.draravan.jopt.config.types.ExcludingResourceConstraint && isHard)
			{
				((global::java.util.List)((global::com.draravan.jopt.config.types.ExcludingResourceConstraint)constraint.type()).resources().stream().map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.PriorityResourceIdSelector()).collect(global::java.util.stream.Collectors.toList())).forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ExcludingResourceChecker(this, warnings, node));
			}
		}

		// Negation of elementExists, shaped for use as a stream filter predicate.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsUnknownElement(string id)
		{
			return !elementExists(id);
		}

		// Same lookup as NodeStreamById: the node as a one-element stream, or an empty stream for
		// ids that are not node ids.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private global::java.util.stream.Stream NodeStreamByIdOrEmpty(string id)
		{
			return (global::java.util.stream.Stream)global::java.util.Optional.ofNullable(nodesMap().get(id)).map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeStreamMapper()).orElse(global::java.util.stream.Stream.empty());
		}

		// Looks up the id in a freshly built node map; a node id passes, a resource id does not.
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool nodeExists(string str)
		{
			return nodesMap().containsKey(str);
		}

		// Builds a new map on every call, so each lookup costs a pass over the node list and
		// always reflects the current list. Collectors.toMap throws IllegalStateException on two
		// nodes with the same id, and ImmutableMap.copyOf rejects null keys and values, so
		// duplicate ids make this call throw instead of returning.
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Node;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableMap nodesMap()
		{
			return global::com.google.common.collect.ImmutableMap.copyOf((global::java.util.Map)nodes().stream().collect(global::java.util.stream.Collectors.toMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeIdSelector(), global::java.util.function.Function.identity())));
		}

		// Resource counterpart of nodeExists, built from a freshly built resource map.
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool resourceExists(string str)
		{
			return resourcesMap().containsKey(str);
		}

		// Rebuilt from resources() on every call, with the same duplicate-id and null behaviour as
		// nodesMap().
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/lang/String;Lcom/draravan/jopt/config/types/Resource;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::com.google.common.collect.ImmutableMap resourcesMap()
		{
			return global::com.google.common.collect.ImmutableMap.copyOf((global::java.util.Map)resources().stream().collect(global::java.util.stream.Collectors.toMap(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ResourceIdSelector(), global::java.util.function.Function.identity())));
		}

		// Requires an exact key match in the resource's working-hours map; an Instant that lies
		// inside a working hour but is not one of its keys fails.
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool workingHourExists(global::com.draravan.jopt.config.types.Resource r, global::java.time.Instant i)
		{
			return r.workingHoursMap().containsKey(i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractOptimizationConfig()
		{
		}

		// Runs every configuration rule in one pass and reports afterwards, so all problems are
		// collected instead of stopping at the first. Errors are checked before warnings; if
		// checking the errors throws, the warnings are not reported.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void check()
		{
			var errorAccumulator = new global::com.draravan.jopt.config.types.ConfigConditions.ErrorAccumulator();
			var warningAccumulator = new global::com.draravan.jopt.config.types.ConfigConditions.WarningAccumulator();
			// Node and resource ids are pooled before counting distinct values, so a clash within
			// nodes, within resources, or between the two all lower the count.
			long distinctIdCount = global::java.util.stream.Stream.concat(nodes().stream().map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeIdSelector()), resources().stream().map(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ResourceIdSelector())).distinct().count();
			// With node ids A, B and resource ids B, C the pooled distinct count is 3 against 2 +
			// 2 = 4, so this rule fails once, even though only one id repeats.
			errorAccumulator.add(distinctIdCount == (long)(nodes().size() + resources().size()), "Node and Resource ids must be unique");
			// Node, relation and connection validators all share the same two accumulators, so
			// messages from every stage end up in one report.
			nodes().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeValidator(this, errorAccumulator, warningAccumulator));
			nodeRelations().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.NodeRelationValidator(this, errorAccumulator));
			elementConnections().forEach(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ElementConnectionValidator(this, errorAccumulator));
			// A config without a solution skips every route check.
			solution().ifPresent(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.SolutionValidator(this, errorAccumulator));
			extension().ifPresent(new global::com.draravan.jopt.config.types.AbstractOptimizationConfig.ExtensionValidator(this, errorAccumulator));
			// Errors are checked first; warnings are checked only if this call returns.
			errorAccumulator.check();
			warningAccumulator.check();
		}

		// Jackson selects this type for the type name "BindingResource" and reads and writes it as
		// the concrete BindingResourceConstraint.
		[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "BindingResource" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/BindingResourceConstraint;" } })]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/BindingResourceConstraint;" } })]
		public abstract class AbstractBindingResourceConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			// Must match both the JsonTypeName value on this class and the string typeName()
			// returns, or the type names written and read would disagree.
			internal const string TYPE_NAME = "BindingResource";

			// Entries pair a resource with a priority; ValidateConstraintResources reduces them to
			// their resource ids when the constraint is hard.
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The resources that can be choosen to visit a certain node.", "name", "resources", "required", true })]
			public abstract global::java.util.List resources();

			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "defaultValue", "BindingResource", "description", "The typeName of the object", "example", "BindingResource", "name", "typeName", "required", true })]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public virtual string typeName()
			{
				return "BindingResource";
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractBindingResourceConstraint()
			{
			}

			// Requires at least one resource; an empty list fails through ConfigConditions.check
			// with the message given.
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal virtual void check()
			{
				global::com.draravan.jopt.config.types.ConfigConditions.check(!resources().isEmpty(), "'resources' in BindingResourceConstraint cannot be empty");
			}
		}

		// Jackson selects this type for the type name "Capacity" and reads and writes it as
		// CapacityResource.
		[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "Capacity" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/CapacityResource;" } })]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/CapacityResource;" } })]
		public abstract class AbstractCapacityResource : global::java.lang.Object, global::com.draravan.jopt.config.types.ResourceType
		{
			// Must agree with the JsonTypeName value and with the typeName() return value.
			internal const string TYPE_NAME = "Capacity";

			// Factory that returns a CapacityResource built with no builder fields set, so it
			// carries whatever defaults the builder applies; JsonIgnore keeps it out of the JSON
			// form.
			[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static global::com.draravan.jopt.config.types.CapacityResource of()
			{
				return global::com.draravan.jopt.config.types.CapacityResource.builder().build();
			}

			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "defaultValue", "Capacity", "description", "The typeName of the object", "example", "Capacity", "name", "typeName", "required", true })]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public virtual string typeName()
			{
				return "Capacity";
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public AbstractCapacityResource()
			{
			}
		}

		// Jackson selects this type for the type name "ConnectedConstraint" and reads and writes
		// it as ConnectedConstraint.
		[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "ConnectedConstraint" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ConnectedConstraint;" } })]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ConnectedConstraint;" } })]
		public abstract class AbstractConnectedConstraint : global::java.lang.Object, global::com.draravan.jopt.config.types.ConstraintType
		{
			// Must agree with the JsonTypeName value and with the typeName() return value.
			internal const string TYPE_NAME = "ConnectedConstraint";

			// Tells how constraintOne and constraintTwo are linked; both constraints are nested
			// Constraint values.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The connectionType", "name", "connectionType", "required", true })]
			public abstract global::com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType connectionType();

			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The constraintOne", "name", "constraintOne", "required", true })]
			public abstract global::com.draravan.jopt.config.types.Constraint constraintOne();

			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The constraintTwo", "name", "constraintTwo", "required", true })]
			public abstract global::com.draravan.jopt.config.types.Constraint constraintTwo();

			// The internal constructor keeps subclasses within this assembly.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractConnectedConstraint()
			{
			}

			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "defaultValue", "ConnectedConstraint", "description", "The typeName of the object", "example", "ConnectedConstraint", "name", "typeName", "required", true })]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public virtual string typeName()
			{
				return "ConnectedConstraint";
			}
		}
	}
}
