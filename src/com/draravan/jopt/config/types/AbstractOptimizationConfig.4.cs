/*
 * Declares the abstract shapes of three configuration value types nested in
 * AbstractOptimizationConfig: location-matching parameters, a pair of Long values, and a route
 * node. Each type is a set of accessor methods that concrete subclasses implement. Jackson
 * attributes send both reading and writing of each abstract type to a named concrete class, map
 * snake_case JSON keys with camelCase aliases, and keep some default values out of the output
 * through value filters. Swagger Schema attributes describe each accessor for the generated API
 * documentation but do not check any value at run time. AbstractNode also supplies virtual
 * defaults that subclasses may override, and each type has only an internal constructor.
 */
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	public abstract partial class AbstractOptimizationConfig : java.lang.Object, IOptimizationConfig
	{
		/// <summary>
		/// When Jackson reads JSON into this abstract type, it builds a LocationParameters instead,
		/// and writing uses that concrete type as well. Unlike AbstractNode, no
		/// JsonIgnoreProperties is set here, so unknown JSON fields are handled by the mapper's own
		/// setting.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/LocationParameters, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/LocationParameters, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		public abstract class AbstractLocationParameters : java.lang.Object
		{
			// The signature attribute records the generic form, so the raw Optional holds a
			// Double. The value is documented in degrees clockwise from north, so 180 means south.
			// Nothing here checks or normalizes the range, so a value such as 450 passes through
			// unchanged. Because of hidden=true, the property is left out of the generated docs.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The heading of the location. Preferred direction of travel for the start from the location. The heading is indicated in degrees from north in a clockwise direction, where north is 0 Deg, east is 90 Deg, south is 180 Deg, and west is 270 Deg.", "name", "heading", "required", (object)false, "hidden", (object)true, "example", "180"})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
			public abstract global::java.util.Optional heading();
			
			// Output uses the key heading_tolerance. On input, JsonAlias also accepts
			// headingTolerance, so {"headingTolerance": 60} and {"heading_tolerance": 60} both
			// fill this value. The Optional holds a Double, and an empty Optional means the JSON
			// gave no value.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "How close in degrees a given street\'s angle must be in order for it to be considered as in the same direction of the heading parameter. The default value is 60 degrees.", "name", "headingTolerance", "required", (object)false, "hidden", (object)true, "example", "60"})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "heading_tolerance"})]
			[global::com.fasterxml.jackson.annotation.JsonAliasAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAlias;", "value", new object[] {(byte)91, "headingTolerance"}})]
			public abstract global::java.util.Optional headingTolerance();
			
			// The Optional holds an Integer, with the snake_case key minimum_reachability and the
			// camelCase alias on input. The documented clamp to a service limit does not happen in
			// this code. Any integer, including zero or a negative number, is passed on as given.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Minimum number of nodes (intersections) reachable for a given edge (road between intersections) to consider that edge as belonging to a connected region. When correlating this location to the route network, try to find candidates who are reachable from this many or more nodes (intersections). If a given candidate edge reaches less than this number of nodes its considered to be a disconnected island and we\'ll search for more candidates until we find at least one that isn\'t considered a disconnected island. If this value is larger than the configured service limit it will be clamped to that limit. The default is a minimum of 50 reachable nodes.", "name", "minimumReachability", "required", (object)false, "hidden", (object)true, "example", "50"})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minimum_reachability"})]
			[global::com.fasterxml.jackson.annotation.JsonAliasAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAlias;", "value", new object[] {(byte)91, "minimumReachability"}})]
			public abstract global::java.util.Optional minimumReachability();
			
			// This is the only location accessor without hidden=true, so it alone shows in the
			// generated docs. It also has no JsonProperty or JsonAlias, unlike its siblings, so
			// its JSON name comes from the concrete type and the mapper. The Optional holds a
			// Double in meters.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The number of meters about this input location within which edges (roads between intersections) will be considered as candidates for said location. When correlating this location to the route network, try to only return results within this distance (meters) from this location. If there are no candidates within this distance it will return the closest candidate within reason. If this value is larger than the configured service limit it will be clamped to that limit. The default is 0 meters.", "name", "radius", "required", (object)false, "example", "0"})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
			public abstract global::java.util.Optional radius();
			
			// The Optional holds a Boolean, which allows three states: true, false, or absent when
			// the input did not set it. It is written as rank_candidates, and rankCandidates is
			// also accepted on input.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Whether or not to rank the edge candidates for this location. The ranking is used as a penalty within the routing algorithm so that some edges will be penalized more heavily than others. If true candidates will be ranked according to their distance from the input and various other attributes. If false the candidates will all be treated as equal which should lead to routes that are just the most optimal path with emphasis about which edges were selected.", "name", "radius", "required", (object)false, "hidden", (object)true, "example", "0"})]
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "rank_candidates"})]
			[global::com.fasterxml.jackson.annotation.JsonAliasAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAlias;", "value", new object[] {(byte)91, "rankCandidates"}})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
			public abstract global::java.util.Optional rankCandidates();
			


			// The constructor is internal, so only types in the same assembly can subclass this
			// class. It sets up no state, because every value comes from the abstract accessors.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractLocationParameters()
			{
			}
		}

		/// <summary>
		/// As with the location parameters, both reading and writing of this abstract type go
		/// through the concrete LongLongPair class.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/LongLongPair, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/LongLongPair, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		public abstract class AbstractLongLongPair : java.lang.Object
		{

			// The return type is a boxed java.lang.Long, so an implementation may return null.
			// required=true only marks the field as required in the generated docs and does not
			// enforce it.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The left", "name", "left", "required", (object)true})]
			public abstract global::java.lang.Long left();
			
			// This is the second half of the pair. Like left, it is a nullable boxed Long, and
			// nothing here relates its value to left, for example by ordering.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The right", "name", "right", "required", (object)true})]
			public abstract global::java.lang.Long right();
			


			// The internal constructor limits subclasses of the pair to this assembly.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal AbstractLongLongPair()
			{
			}
		}

		[global::IKVM.Attributes.SourceFileAttribute(null)]
		[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", (object)true})]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/Node, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;", "as", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/Node, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
		[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NON_DEFAULT"}})]
		public abstract partial class AbstractNode : java.lang.Object
		{

			// At class level, ignoreUnknown=true makes Jackson skip JSON fields that have no
			// matching property instead of failing. NON_DEFAULT asks Jackson to omit properties
			// that hold default values, unless a member sets its own JsonInclude. The id is
			// documented as unique across nodes and resources, but no uniqueness check happens
			// here.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The unique id of the node. It is not possible, to create mutliple elements (also Resources) with the same id.", "name", "id", "required", (object)true, "example", "MySecondNode"})]
			public abstract string id();
			
			// The Optional holds a LoadDimension. An empty Optional means none was given, which
			// differs from the load list below, which is always a List.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The loadDimension", "name", "loadDimension", "required", (object)false})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
			public abstract global::java.util.Optional loadDimension();
			
			// The Optional holds a Long. No unit is set in this code, so the meaning of the number
			// depends on the code that reads it.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The lockdownTime", "name", "lockdownTime", "required", (object)false})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Long;>;")]
			public abstract global::java.util.Optional lockdownTime();
			
			// The Optional holds an OfferedNode. An empty Optional means the node is not given
			// offered-node settings.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "Defines if the node should be treated as offered node.", "name", "offeredNode", "required", (object)false})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
			public abstract global::java.util.Optional offeredNode();

			// This is one of the few required, non-Optional node accessors. Implementations are
			// expected to return a NodeType for every node.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The type of the node", "name", "type", "required", (object)true})]
			public abstract NodeType type();
			
			// With JsonFormat shape STRING, the Duration is written as ISO-8601 text rather than a
			// number. The example PT60M stands for 60 minutes. Schema implementation=String makes
			// the docs show the field as a string, matching that text form.
			[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}})]
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The visitDuration defines how long a visitor needs to stay at the node.", "name", "visitDuration", "implementation", new object[] {(byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}, "example", "PT60M", "required", (object)true})]
			public abstract global::java.time.Duration visitDuration();
			
			// The list holds OpeningHours. The non-overlap rule in the description is not checked
			// here, so overlapping or unsorted entries pass through unchanged.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The list of non-overlapping openingHours of the nodes.", "name", "openingHours", "required", (object)true})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;")]
			public abstract global::java.util.List openingHours();
			
			// The list holds Constraint entries. Because the property is marked required,
			// implementations should return a list, which may be empty, rather than null.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The constraints of this node", "name", "constraints", "required", (object)true})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
			public abstract global::java.util.List constraints();
			
			// The list holds Double values, one per load entry. Nothing here ties its length to
			// loadDimension.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The load", "name", "load", "required", (object)true})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Double;>;")]
			public abstract global::java.util.List load();
			
			// The list holds Qualification entries. Like the other list accessors, it is abstract
			// and carries no default.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The qualifications of the node.", "name", "qualifications", "required", (object)true})]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;")]
			public abstract global::java.util.List qualifications();
			
			// From this point on, the node accessors are virtual and have defaults, so a subclass
			// needs to override only the values it changes. fixCost has no property-level
			// JsonInclude, so the class-level NON_DEFAULT rule decides whether it is written.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The fixCost defines an abstract cost that arrises when this node is visited.", "name", "fixCost", "required", (object)false})]
			public virtual global::java.lang.Double fixCost()
			{
				// The float literal 0f widens to the double 0.0, so the default is a boxed Double
				// 0.0, not null.
				return global::java.lang.Double.valueOf(0f);
			}

			// JsonInclude CUSTOM with a valueFilter makes Jackson create the named filter class
			// and call its equals with the property value. When equals returns true, the property
			// is left out of the output. The same mechanism applies to each flag below that
			// carries an InlcusionFilter.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isCausingIdleTimeCost. By default, waiting at a node to open is creating idle time cost. As the Optimizer tries to reduce cost, it will also try to reschedule nodes if idle time cost is generated. In some problem setups (especially problems of the kind: Low node count, high WorkingHours availability) it may be desired to keep the position of the nodes, even though idle time is created.", "name", "isCausingIdleTimeCost", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isCausingIdleTimeCost()
			{
				// Idle-time cost is on by default. A subclass turns it off by overriding this
				// method to return false.
				return true;
			}
			
			// This flag pairs a true default with DefaultBooleanTrueFilter, in the same way as
			// isCausingIdleTimeCost.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isOpeningHoursIncludesDuration. By default a node\'s openingHour defines the time-window  in which a task has to be fulfilled, meaning a Visitor has to arrive, work, and leave within that time-window. If isOpeningHoursIncludesDuration is set to false, the time-window only counts as arrival-window for the Resource.", "name", "isOpeningHoursIncludesDuration", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isOpeningHoursIncludesDuration()
			{
				// The default of true treats the opening-hours window as covering the whole visit
				// rather than only the arrival.
				return true;
			}
			
			// This flag is also filtered with DefaultBooleanTrueFilter. The description says the
			// optimizer sets it, but no such assignment is shown here, and the accessor only
			// supplies the default.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isOptimizable. Defines if a node is optimizable. This property will be auto-defined by the optimizer..", "name", "isOptimizable", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isOptimizable()
			{
				// The default of true marks the node as optimizable.
				return true;
			}
			
			// This flag has no property-level JsonInclude, so the class-level NON_DEFAULT rule
			// applies. Its false default is also the Java default for boolean.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isOptional. If a node is optional, the Optimizer can decide on its own, if the node is visited or not. Usually, this settings only makes sense in PND problems.", "name", "isOptional", "required", (object)false})]
			public virtual bool isOptional()
			{
				// The default of false means the node must be visited.
				return false;
			}
			
			// Like isOptional, this flag has a false default and no filter of its own.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isStayNode defines if a node is capable to be a stay node. A stay node overrides the route termination element of a route, and the route start element of the next route and is  used in the context of \'overnight-stays\'.", "name", "isStayNode", "required", (object)false})]
			public virtual bool isStayNode()
			{
				// The default of false means the node cannot act as a stay node.
				return false;
			}
			
			// This flag reports whether the optimizer left the node unassigned. With no override
			// it always reads false.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isUnassigned. Defines if a node was unassigned by the Optimizer.", "name", "isUnassigned", "required", (object)false})]
			public virtual bool isUnassigned()
			{
				// The default of false means the node is not marked unassigned.
				return false;
			}
			
			// This flag is filtered with DefaultBooleanTrueFilter and defaults to true.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isWaitOnEarlyArrival. In case a Resources reaches a node too early (before the start of the node\'s OpeningHours), the Resource can either start working direclty (false) or wait for the node to open (true, default).", "name", "isWaitOnEarlyArrival", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isWaitOnEarlyArrival()
			{
				// The default of true means a resource that arrives early waits for the node to
				// open.
				return true;
			}
			
			// This is the only boolean flag that uses DefaultBooleanFalseFilter, which matches its
			// false default. The description makes it depend on isWaitOnEarlyArrival being true,
			// but the two accessors are independent here, and any pairing is left to the code that
			// reads them.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The boolean isWaitOnEarlyArrivalFirstNode. In case a Resources reaches the FIRST node of a route too early (before the start of the node\'s OpeningHours),\"\r\n            + \" the Resource can either start working direclty (true) or wait for the FIRST node to open (false, default). This setting only takes action if isWaitOnEarlyArrival is set to true.", "name", "isWaitOnEarlyArrivalFirstNode", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isWaitOnEarlyArrivalFirstNode()
			{
				// The default of false means the resource waits at the first node of a route.
				return false;
			}
			
			// This flag is filtered with DefaultBooleanTrueFilter, like the other flags that
			// default to true.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The isWorkNode", "name", "isWorkNode", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			public virtual bool isWorkNode()
			{
				// The default of true marks the node as a work node.
				return true;
			}
			
			// Like visitDuration, this value is written as ISO-8601 text, and its docs show it as
			// a string. DefaultDurationZeroFilter is the value filter, and it pairs with the zero
			// default below.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The jointVisitDuration. If nodes are situated closely to each other (defined via property \'JOpt.JointVisitDuration.maxRadiusMeter\') a joint visit duration can be defined. For example, 3 nodes have a visit duration of 20 minutes each. The  joint visit duration for ALL nodes is set to be 10 minutes. Further, they are close enough to each other, that the joint visit duration logic can be triggered. The optimizer finds a solution in which all three nodes are visted in direct succession. The first node (of the three) needs to be visted for the original visit duration of 20 minutes. The seconds and third nodes only needs to be visited for 10 minutes.", "name", "jointVisitDuration", "implementation", new object[] {(byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}, "example", "PT60M", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::java.time.Duration jointVisitDuration()
			{
				// Duration.ofSeconds(0L) is a zero duration, which is PT0S in text form. It is a
				// value, not null, so code that reads it can compare against it without a null
				// check.
				return global::java.time.Duration.ofSeconds(0L);
			}
			
			// The Optional holds a String naming another node. Nothing here checks that the named
			// node exists.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The location id can relate a node to the connection of another node. For example  the node \'MyFirstNode\' and \'MySecondNode\' have the same location. It is sufficient to provide the  connection data for \'MyFirstNode\' and set the LocationId of \'MySecondNode\' to be \'MyFirstNode\'", "name", "locationId", "required", (object)false, "example", "MyFirstNode"})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public virtual global::java.util.Optional locationId()
			{
				// By default the Optional is empty, so the node relies on its own connection data
				// unless a subclass overrides this method.
				return global::java.util.Optional.empty();
			}

			// This accessor returns a primitive int, so it can never be null. It has no
			// property-level JsonInclude, so the class-level NON_DEFAULT rule applies.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The minAutoFilterProtectedExecutions", "name", "minAutoFilterProtectedExecutions", "required", (object)false})]
			public virtual int minAutoFilterProtectedExecutions()
			{
				// The default is 0, which is also the Java default for int.
				return 0;
			}

			// This value is also written as ISO-8601 text. The example PT10M stands for 10
			// minutes, and the value is filtered with DefaultDuration2SecondsFilter.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The minVisitDuration", "name", "minVisitDuration", "implementation", new object[] {(byte)99, "Ljava/lang/String, IKVM/OpenJDK/Core, Version=8/1/5717/0, Culture=neutral, PublicKeyToken=13235d27fcbfff58;"}, "example", "PT10M", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDuration2SecondsFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual global::java.time.Duration minVisitDuration()
			{
				// The default is two seconds, PT2S in text form, not zero.
				return global::java.time.Duration.ofSeconds(2L);
			}

			// The default NodeColor is filtered with DefaultNodeColorFilter.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The nodeColor", "name", "nodeColor", "required", (object)false})]
			[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {(byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM"}, "valueFilter", new object[] {(byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultNodeColorFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual NodeColor nodeColor()
			{
				// A new NodeColor is built on each call from the code and id in
				// DefaultColorCodes.DefaultNode.
				return NodeColor.of(global::com.draravan.jopt.member.unit.color.DefaultColorCodes.DefaultNode.getNodeColorCode(), global::com.draravan.jopt.member.unit.color.DefaultColorCodes.DefaultNode.getNodeColorId());
			}

			// The Optional holds an INodeDepot and has no JsonInclude of its own.
			[global::io.swagger.v3.oas.annotations.media.SchemaAttribute(new object[] {(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The nodeDepot", "name", "nodeDepot", "required", (object)false})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			public virtual global::java.util.Optional nodeDepot()
			{
				// By default the Optional is empty, so the node has no depot unless a subclass
				// supplies one.
				return global::java.util.Optional.empty();
			}
			

		}

	}
}
