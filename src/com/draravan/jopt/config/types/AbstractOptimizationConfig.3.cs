/*
 * Describes the JSON shapes of several optimization config objects: resource-exclusion
 * constraints, geo addresses, geo and idle-event nodes, pillar settings, integer helper pairs and
 * load dimensions. Each abstract nested class is bound by JsonSerialize and JsonDeserialize to a
 * concrete subtype, so Jackson always reads and writes that subtype, while the Schema attributes
 * document the fields for OpenAPI. Node and constraint types expose a typeName() backed by a
 * TYPE_NAME constant that repeats their JsonTypeName. Only the exclusion constraint validates
 * itself, and only the address derives a value from its fields.
 */
using System;
using System.Runtime.CompilerServices;

#nullable enable

namespace com.draravan.jopt.config.types {

    using JsonTypeName = com.fasterxml.jackson.annotation.JsonTypeNameAttribute;

    using JsonDeserialize = com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute;

    using JsonSerialize = com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute;

    using SourceFile = IKVM.Attributes.SourceFileAttribute;

    using JsonIgnore = com.fasterxml.jackson.annotation.JsonIgnoreAttribute;

    using JsonProperty = com.fasterxml.jackson.annotation.JsonPropertyAttribute;

    using Schema = global::io.swagger.v3.oas.annotations.media.SchemaAttribute;

    using SignatureAttribute = IKVM.Attributes.SignatureAttribute;

    using JsonIgnoreProperties = com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute;

    public abstract partial class AbstractOptimizationConfig
        : global::java.lang.Object,
          IOptimizationConfig
    {

        /// <summary>
        /// Constraint naming the resources that must not visit a node; the concrete
        /// ExcludingResourceConstraint supplies the resources list.
        /// </summary>
        [SourceFile("AbstractOptimizationConfig.java")]
        [JsonTypeName("ExcludingResource")]
        [JsonDeserialize(@as = typeof(ExcludingResourceConstraint))]
        [JsonSerialize(@as = typeof(ExcludingResourceConstraint))]
        public abstract class AbstractExcludingResourceConstraint
            : global::java.lang.Object,
              ConstraintType
        {

            /// <summary>
            /// Returns a raw java.util.List; the ResourceWithPriority element type appears only in
            /// the signature attribute, so callers get objects back and must cast them.
            /// </summary>
            [SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceWithPriority;>;")]
            [Schema(name = "resources", description = "The list of resources that should NOT visit a certain node.", required = true)]
            public abstract global::java.util.List resources();

            /// <summary>
            /// Being internal, this constructor lets only types in this assembly subclass the
            /// constraint.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractExcludingResourceConstraint() { }

            /// <summary>
            /// Must stay equal to the JsonTypeName and Schema strings above, because typeName()
            /// writes this constant as the "typeName" JSON property.
            /// </summary>
            internal const string TYPE_NAME = "ExcludingResource";

            /// <summary>
            /// Validation hook that requires at least one excluded resource; it reads resources()
            /// directly, so a null list throws before any condition is checked.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal virtual void check() {
                // The ternary and the comparison only turn "not empty" into a bool: with three
                // resources, isEmpty() is false, giving 1 != 0, which is true; with an empty list,
                // false and the message go to ConfigConditions.check.
                global::com.draravan.jopt.config.types.ConfigConditions.check((resources().isEmpty() ? 0 : 1) != 0, "\'resources\' in ExcludingResourceConstraint cannot be empty");
            }

            /// <summary>
            /// Serialized as the "typeName" property; an override in a subclass would change the
            /// name written to JSON.
            /// </summary>
            [Schema(name = "typeName", description = "The typeName of the object", required = true, example = "ExcludingResource", defaultValue = "ExcludingResource")]
            [JsonProperty("typeName")]
            public virtual string typeName() {
                return TYPE_NAME;
            }

        }

        /// <summary>
        /// Postal address in which every field is an optional string, so any subset may be given;
        /// county, state, country and layer are hidden from the schema but still belong to the
        /// type.
        /// </summary>
        [SourceFile("AbstractGeoAddress.java")]
        [JsonDeserialize(@as = typeof(GeoAddress))]
        [JsonSerialize(@as = typeof(GeoAddress))]
        public abstract class AbstractGeoAddress
            : global::java.lang.Object
        {

            /// <summary>
            /// Each accessor returns a raw Optional whose content is cast to string where it is
            /// read, as street() does.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "housenumber", description = "The housenumber", required = false, example = "12")]
            public abstract global::java.util.Optional housenumber();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "streetname", description = "The streetname", required = false, example = "Sample-Strasse")]
            public abstract global::java.util.Optional streetname();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "locationId", description = "The locationId", required = false, example = "MyLocationId")]
            public abstract global::java.util.Optional locationId();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "city", description = "The city", required = false, example = "Sampletown")]
            public abstract global::java.util.Optional city();

            /// <summary>
            /// Hidden in the generated schema only; Jackson still maps this field.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "county", description = "The county", required = false, hidden = true)]
            public abstract global::java.util.Optional county();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "state", description = "The state", required = false, hidden = true)]
            public abstract global::java.util.Optional state();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "country", description = "The country", required = false, hidden = true, example = "Germany")]
            public abstract global::java.util.Optional country();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "postalcode", description = "The postalcode", required = false, example = "12345")]
            public abstract global::java.util.Optional postalcode();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "layer", description = "The layer", required = false, hidden = true)]
            public abstract global::java.util.Optional layer();

            /// <summary>
            /// Derived "housenumber streetname" line; JsonIgnore keeps it out of the JSON, so it is
            /// never written or read back.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonIgnore]
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public virtual global::java.util.Optional street() {
                string address;
                // The separator space is added whenever a housenumber is present. For example,
                // "12" and "Sample-Strasse" give "12 Sample-Strasse", only streetname "Main" gives
                // "Main", only "12" gives "12 ", and neither gives "", which returns empty.
                if ((address = (string)housenumber().orElse((object)"") + (!housenumber().isPresent() ? "" : " ") + (string)streetname().orElse((object)"")).Length == 0) {
                    return global::java.util.Optional.empty();
                }
                return global::java.util.Optional.of((object)address);
            }

            /// <summary>
            /// Internal so that subclassing stays within this assembly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractGeoAddress() { }

        }

        /// <summary>
        /// Node located by a position, optionally turned into a pillar; ignoreUnknown makes Jackson
        /// skip unrecognized JSON fields instead of rejecting the node.
        /// </summary>
        [SourceFile("AbstractGeoNode.java")]
        [JsonTypeName("Geo")]
        [JsonDeserialize(@as = typeof(GeoNode))]
        [JsonSerialize(@as = typeof(GeoNode))]
        [JsonIgnoreProperties(ignoreUnknown = true)]
        public abstract class AbstractGeoNode
            : global::java.lang.Object,
              NodeType
        {

            /// <summary>
            /// An empty Optional leaves an ordinary geo node; a present GeoPillarNode carries the
            /// pillar flags and any attached resource.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/GeoPillarNode;>;")]
            [Schema(name = "pillarNode", description = "The optional pillarNode. If a node has the pillarNode attibute attached, it becomes a pillar node itself. A pillar nodes openingHour cannot be violated. If a violation cannot be avoided, the pillar will be unassigned instead of being violated.", required = true)]
            public abstract global::java.util.Optional pillarNode();

            [Schema(name = "position", description = "The position of the node", required = true)]
            public abstract Position position();

            /// <summary>
            /// Public, unlike the other constructors here, so this node type can be subclassed
            /// outside the assembly.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public AbstractGeoNode() { }

            internal const string TYPE_NAME = "Geo";

            /// <summary>
            /// Shortcut for a plain, non-pillar node: it delegates to GeoNode.of with an empty
            /// pillar Optional.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonIgnore]
            public static GeoNode of(Position p) {
                return GeoNode.of(p, (global::java.util.Optional)global::java.util.Optional.empty());
            }

            /// <summary>
            /// Writes "Geo" through TYPE_NAME, which must match the JsonTypeName on this class.
            /// </summary>
            [Schema(name = "typeName", description = "The typeName of the object", required = true, example = "Geo", defaultValue = "Geo")]
            [JsonProperty("typeName")]
            public virtual string typeName() {
                return TYPE_NAME;
            }

        }

        /// <summary>
        /// Settings for a pillar node. Every boolean flag is declared here as a virtual method
        /// returning false, so a flag is on only when the concrete type overrides it.
        /// </summary>
        [SourceFile("AbstractGeoPillarNode.java")]
        [JsonDeserialize(@as = typeof(GeoPillarNode))]
        [JsonSerialize(@as = typeof(GeoPillarNode))]
        public abstract class AbstractGeoPillarNode
            : global::java.lang.Object
        {

            /// <summary>
            /// When present, names the resource that must visit the pillar; when empty, no resource
            /// is bound.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "attachedResourceId", description = "The attached resourceId. A geoPillar must be visited by this resource.", required = false)]
            public abstract global::java.util.Optional attachedResourceId();

            /// <summary>
            /// Optional late margin; what it applies to depends on ConnectionRelatedLateMargin.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionRelatedLateMargin;>;")]
            [Schema(name = "connectionRelatedLateMargin", description = "The connectionRelatedLateMargin", required = false)]
            public abstract global::java.util.Optional connectionRelatedLateMargin();

            /// <summary>
            /// The flags below are not abstract, so a missing JSON value leaves the base false
            /// unless GeoPillarNode overrides it.
            /// </summary>
            [Schema(name = "isAutoTransformable2StartAnchor", description = "The isAutoTransformable2StartAnchor", required = false)]
            public virtual bool isAutoTransformable2StartAnchor() {
                return false;
            }

            [Schema(name = "isForcedStayNode", description = "The isForcedStayNode", required = false)]
            public virtual bool isForcedStayNode() {
                return false;
            }

            /// <summary>
            /// With true, the pillar replaces the route's default start element as its start
            /// anchor; isOverwritingRouteTermination does the same for the end.
            /// </summary>
            [Schema(name = "isOverwritingRouteStart", description = "The boolean isOverwritingRouteStart. Instead of using the default start element of the route, the geoPillar will be used as so-called startAnchor.", required = false)]
            public virtual bool isOverwritingRouteStart() {
                return false;
            }

            [Schema(name = "isOverwritingRouteTermination", description = "The boolean isOverwritingRouteTermination. Instead of using the default termination element of the route, the geoPillar will be used as so-called endAnchor.", required = false)]
            public virtual bool isOverwritingRouteTermination() {
                return false;
            }

            [Schema(name = "isSchedulableAfterWorkingHours", description = "The isSchedulableAfterWorkingHours", required = false)]
            public virtual bool isSchedulableAfterWorkingHours() {
                return false;
            }

            [Schema(name = "isSchedulableBeforeWorkingHours", description = "The isSchedulableBeforeWorkingHours", required = false)]
            public virtual bool isSchedulableBeforeWorkingHours() {
                return false;
            }

            [Schema(name = "isTimeAdjustableAnchor", description = "The isTimeAdjustableAnchor", required = false)]
            public virtual bool isTimeAdjustableAnchor() {
                return false;
            }

            [Schema(name = "onlyScheduledInCompany", description = "The onlyScheduledInCompany", required = false)]
            public virtual bool onlyScheduledInCompany() {
                return false;
            }

            /// <summary>
            /// Sets only attachedResourceId on the builder, so every flag keeps its default;
            /// passing Optional.empty() gives a pillar with no attached resource.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonIgnore]
            [SignatureAttribute("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoPillarNode;")]
            public static GeoPillarNode of(global::java.util.Optional resourceId) {
                return GeoPillarNode.builder().attachedResourceId(resourceId).build();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractGeoPillarNode() { }

        }

        /// <summary>
        /// Idle-event node whose fields are all optional; it is written with typeName "IdleEvent".
        /// </summary>
        [SourceFile("AbstractIdleEventNode.java")]
        [JsonTypeName("IdleEvent")]
        [JsonDeserialize(@as = typeof(IdleEventNode))]
        [JsonSerialize(@as = typeof(IdleEventNode))]
        public abstract class AbstractIdleEventNode
            : global::java.lang.Object,
              NodeType
        {

            internal const string TYPE_NAME = "IdleEvent";

            /// <summary>
            /// Raw Optional holding a Long.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Long;>;")]
            [Schema(name = "creationTimeStamp", description = "The creationTimeStamp", required = false)]
            public abstract global::java.util.Optional creationTimeStamp();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "masterId", description = "The masterId", required = false)]
            public abstract global::java.util.Optional masterId();

            /// <summary>
            /// Holds an EventPillarNode rather than the GeoPillarNode used by geo nodes.
            /// </summary>
            [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
            [Schema(name = "pillarNode", description = "The pillarNode", required = false)]
            public abstract global::java.util.Optional pillarNode();

            [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            [Schema(name = "relatedId", description = "The relatedId", required = false)]
            public abstract global::java.util.Optional relatedId();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractIdleEventNode() { }

            /// <summary>
            /// Returns TYPE_NAME, which must match the JsonTypeName "IdleEvent".
            /// </summary>
            [Schema(name = "typeName", description = "The typeName of the object", required = true, example = "IdleEvent", defaultValue = "IdleEvent")]
            [JsonProperty("typeName")]
            public virtual string typeName() {
                return TYPE_NAME;
            }

        }

        /// <summary>
        /// Wraps a required list of StringIntegerPair entries; like resources(), it is a raw List
        /// whose element type comes only from the signature attribute.
        /// </summary>
        [SourceFile("AbstractIntegerMultiConstraintHelperItem.java")]
        [JsonDeserialize(@as = typeof(IntegerMultiConstraintHelperItem))]
        [JsonSerialize(@as = typeof(IntegerMultiConstraintHelperItem))]
        public abstract class AbstractIntegerMultiConstraintHelperItem
            : global::java.lang.Object
        {

            [SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/StringIntegerPair;>;")]
            [Schema(name = "pairs", description = "The pairs", required = true)]
            public abstract global::java.util.List pairs();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractIntegerMultiConstraintHelperItem() { }

        }

        /// <summary>
        /// Load description with two required int dimensions and an unloadAll flag.
        /// </summary>
        [SourceFile("AbstractLoadDimension.java")]
        [JsonDeserialize(@as = typeof(LoadDimension))]
        [JsonSerialize(@as = typeof(LoadDimension))]
        public abstract class AbstractLoadDimension
            : global::java.lang.Object
        {

            /// <summary>
            /// A primitive int, so it always has a value; nothing here checks its range.
            /// </summary>
            [Schema(name = "totalLoadDimension", description = "The totalLoadDimension", required = true)]
            public abstract int totalLoadDimension();

            [Schema(name = "unloadAllDimension", description = "The unloadAllDimension", required = true)]
            public abstract int unloadAllDimension();

            /// <summary>
            /// Defaults to false in the base; it is on only where the concrete type overrides it.
            /// </summary>
            [Schema(name = "unloadAll", description = "The unloadAll", required = false)]
            public virtual bool unloadAll() {
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal AbstractLoadDimension() { }

        }

    }

}
