/*
 * Declares nested abstract value types of the optimization config: violations, working hours, and
 * zone-number codes, constraints and qualifications. Each type only declares accessors and a few
 * defaults. The Jackson attributes make reading and writing JSON go through the concrete classes
 * they name (Violation, WorkingHours, ZoneNumber and the others), and the Schema attributes
 * document the JSON fields. Static of helpers build instances by chaining setters on the concrete
 * builder and then calling build(). Two private Function classes map a Resource or a Node to its
 * id for code that needs a key selector.
 */
namespace com.draravan.jopt.config.types
{
    using com.draravan.jopt.config;
    using com.draravan.jopt.config.types;
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind;
    using com.fasterxml.jackson.databind.annotation;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using global::io.swagger.v3.oas.annotations.media;
    using java.lang;
    using java.util;
    using java.util.function;
    using javax.measure;
    using javax.measure.quantity;
    using static global::com.draravan.jopt.config.types.ConfigConditions;
    using Shape = global::com.fasterxml.jackson.annotation.JsonFormat.Shape;
    using Include = global::com.fasterxml.jackson.annotation.JsonInclude.Include;
    
    
    
    public abstract partial class AbstractOptimizationConfig : Object, IOptimizationConfig
    {
        /// <summary>
        /// Read-only view of one reported violation. ignoreUnknown lets JSON with extra fields
        /// still deserialize into Violation instead of failing on them. category, attribute and
        /// subAttribute narrow the kind step by step, for example CONSTRAINTVIOLATION, then
        /// TIMECONSTRAINT, then LATE.
        /// </summary>
        [SourceFile(null)]
        [JsonDeserialize(@as=typeof(global::com.draravan.jopt.config.types.Violation))]
        [JsonSerialize(@as=typeof(global::com.draravan.jopt.config.types.Violation))]
        [JsonIgnoreProperties(ignoreUnknown=true)]
        public abstract class AbstractViolation : Object
        {
            /// <summary>
            /// The value is kept as a string, not a number, so each kind of violation can format
            /// its own measure; the example holds late minutes.
            /// </summary>
            [Schema(description="The value is a violation specfic value. For example, if the violation is of subAttribute 'LATE', the value contains the late violation value in minutes.", name="value", required=true, example="507.98525")]
            public abstract string value();

            [Schema(description="The description of the violation. A human readable description of the violation", name="desc", required=true, example="Late time [min]: 507.98525")]
            public abstract string desc();

            [Schema(description="The category of the violation. The main category of the violation.", name="category", required=true, example="CONSTRAINTVIOLATION")]
            public abstract string category();

            [Schema(description="The attribute is further defining the type of the violation. For example, late and early violation belong to the attribute \'TIMECONSTRAINT\'.", name="attribute", required=true, example="TIMECONSTRAINT")]
            public abstract string attribute();

            [Schema(description="The subAttribute defines what kind of violation we are dealing with.", name="subAttribute", required=true, example="LATE")]
            public abstract string subAttribute();

            /// <summary>
            /// The code is the only integer field here; the other fields are strings, so it is the
            /// numeric way to tell violation kinds apart.
            /// </summary>
            [Schema(description="The code is the unique code for each Violation type.", name="code", required=true, example="5")]
            public abstract int code();

            /// <summary>
            /// The constructor is internal, so only types in this assembly, such as the concrete
            /// Violation, can derive from this class.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal AbstractViolation()
            {
            }
        }

        /// <summary>
        /// Declares one resource working window and the limits that apply inside it. NON_DEFAULT at
        /// class level asks Jackson to leave out properties it counts as default. Apart from begin,
        /// end and zoneId, every property is an Optional or a boolean with a built-in default, so a
        /// minimal window needs only three values.
        /// </summary>
        [SourceFile(null)]
        [JsonDeserialize(@as=typeof(global::com.draravan.jopt.config.types.WorkingHours))]
        [JsonSerialize(@as=typeof(global::com.draravan.jopt.config.types.WorkingHours))]
        [JsonInclude(value=Include.NON_DEFAULT)]
        public abstract class AbstractWorkingHours : Object
        {
            /// <summary>
            /// begin and end are absolute Instants. zoneId is kept separately, so local-time rules
            /// can be applied without changing the instants themselves.
            /// </summary>
            [Schema(description="The begin of the Working hours.", name="begin", required=true, example="2020-03-06T07:00:00Z")]
            public abstract global::java.time.Instant begin();

            [Schema(description="The end of the Working hours.", name="end", required=true, example="2020-03-06T17:00:00Z")]
            public abstract global::java.time.Instant end();

            /// <summary>
            /// With shape STRING, the Duration inside the Optional is written as ISO-8601 text, so
            /// PT30M means thirty minutes. An empty Optional means no flex time has been set. The
            /// same format is used for localPostFlexTime, maxLocalPillarAfterHoursTime and maxTime.
            /// </summary>
            [JsonFormat(shape=Shape.STRING)]
            [Schema(description="The local flexible time. In some cases a Resource should start working later compared to what is defined in the working hours. This way idle time can be reduced. The local flex time is the maximum a Resource is allowed to start working later, depending on the Optimization maybe flex time is not or only partially used.", name="localFlexTime", implementation=typeof(String), example="PT30M", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public abstract global::java.util.Optional localFlexTime();

            [JsonFormat(shape=Shape.STRING)]
            [Schema(description="The localPostFlexTime", name="localPostFlexTime", implementation=typeof(String), example="PT30M", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public abstract global::java.util.Optional localPostFlexTime();

            /// <summary>
            /// Holds an optional Quantity of Length, documented in the schema as text made of a
            /// number and a unit, such as 800.0 km. Unlike the Duration fields, it has no
            /// JsonFormat attribute.
            /// </summary>
            [Schema(description="The maximla distance a resource should cover within the WorkingHour.", name="maxDistance", implementation=typeof(String), example="800.0 km", required=false)]
            [Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
            public abstract global::java.util.Optional maxDistance();

            [JsonFormat(shape=Shape.STRING)]
            [Schema(description="The maxLocalPillarAfterHoursTime", name="maxLocalPillarAfterHoursTime", implementation=typeof(String), example="PT30M", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public abstract global::java.util.Optional maxLocalPillarAfterHoursTime();

            [JsonFormat(shape=Shape.STRING)]
            [Schema(description="The maximal time a Resource should work within the WorkingHour.", name="maxTime", implementation=typeof(String), example="PT480M", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public abstract global::java.util.Optional maxTime();

            /// <summary>
            /// Each list-valued property is wrapped in an Optional, so an absent list and a present
            /// but empty list stay distinct.
            /// </summary>
            [Schema(description="The multiWorkingHoursConstraints", name="multiWorkingHoursConstraints", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;")]
            public abstract global::java.util.Optional multiWorkingHoursConstraints();

            [Schema(description="The nodeColorCapacities", name="nodeColorCapacities", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;>;")]
            public abstract global::java.util.Optional nodeColorCapacities();

            /// <summary>
            /// Qualifications are matched against node constraints to decide which nodes this
            /// working hour may visit, as the schema text describes.
            /// </summary>
            [Schema(description="The qualification of the Resource for this working hour. For example, the Resource is allowed to visit a node needing a skill (defined via a constraint) and the Resource is providing this skill.", name="qualifications", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;>;")]
            public abstract global::java.util.Optional qualifications();

            /// <summary>
            /// Per the description, reduction time lets the route start before begin. A node that
            /// opens at 8:00 and is 25 minutes away, with a one-hour maximum limited to driving,
            /// gives a start at 7:35.
            /// </summary>
            [Schema(description="The settings/defintion for the reduction time at the start of the route for non-pillar nodes. A reduction times allows the Resource to start working/driving before the actual official workingHours start. For example, a customer node opens at 8 in the morning and the resource needs 25 minutes to drive to the node. The official workingHour of the Resource start at 8 as well. By giving a maximal reduction time of, for example, one hour and only allow the reduction time to be used for driving, the Resource will start 25 minutes to earlier to reach the node by 8.", name="startReductionTimeDefinition", required=false)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;")]
            public abstract global::java.util.Optional startReductionTimeDefinition();

            [Schema(description="The settings/defintion for how to handle working time in the context of reduction time.", name="startReductionTimeIncludeDefinition", required=false)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;")]
            public abstract global::java.util.Optional startReductionTimeIncludeDefinition();

            [Schema(description="The settings/defintion for the reduction time at the start of the route for pillar nodes. Please see startReductionTimeDefinition for details.", name="startReductionTimePillarDefinition", required=false)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;")]
            public abstract global::java.util.Optional startReductionTimePillarDefinition();

            [Schema(description="The stayOutCycleDefinition", name="stayOutCycleDefinition", required=false)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;")]
            public abstract global::java.util.Optional stayOutCycleDefinition();

            [Schema(description="The constraints for this working hour.", name="workingHoursConstraints", required=false)]
            [Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;")]
            public abstract global::java.util.Optional workingHoursConstraints();

            /// <summary>
            /// zoneId is required and is documented as a plain string such as UTC, even though its
            /// Java type is ZoneId.
            /// </summary>
            [Schema(description="The zoneId of the Working hours.", name="zoneId", required=true, implementation=typeof(String), example="UTC")]
            public abstract global::java.time.ZoneId zoneId();

            /// <summary>
            /// Defaults to true. With Include.CUSTOM, Jackson calls the filter's equals on the
            /// value to decide whether to drop it. That pairs each boolean default with a filter
            /// named after it: true here and for isClosedRoute, false for
            /// localPostFlexTimeOnlyOnOvertime.
            /// </summary>
            [Schema(description="The boolean isAvailableForStay defines if this working hour is allowed to end at an overnight stay.", name="isAvailableForStay", required=false)]
            [JsonInclude(value=Include.CUSTOM, valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public virtual bool isAvailableForStay()
            {
                return true;
            }

            /// <summary>
            /// Returning true by default means a route is closed unless a subclass or builder value
            /// overrides it, so the resource goes back to its termination element, by default its
            /// own start location.
            /// </summary>
            [Schema(description="The isClosedRoute boolean describes if a Resource has to visit the termination element of the Route. By default, the start element and the termination element of a Route is the Resource itself. In case of a closed route, by default, the Resource returns to its original starting location.", name="isClosedRoute", required=false)]
            [JsonInclude(value=Include.CUSTOM, valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter))]
            public virtual bool isClosedRoute()
            {
                return true;
            }

            /// <summary>
            /// Defaults to false, which applies post flex time without requiring overtime first.
            /// </summary>
            [Schema(description="The post flextime is only applied to reduce overtime.", name="localPostFlexTimeOnlyOnOvertime", required=false)]
            [JsonInclude(value=Include.CUSTOM, valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter))]
            public virtual bool localPostFlexTimeOnlyOnOvertime()
            {
                return false;
            }

            /// <summary>
            /// Builds a window from only the three required values. Every Optional is left unset,
            /// and the booleans keep their defaults of true, true and false.
            /// </summary>
            [JsonIgnore()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static global::com.draravan.jopt.config.types.WorkingHours of(global::java.time.Instant begin, global::java.time.Instant end, global::java.time.ZoneId zoneId)
            {
                // Calls must follow the builder order: set the fields, then build() to get the
                // immutable WorkingHours.
                return WorkingHours.builder().begin(begin).end(end).zoneId(zoneId).build();
            }

            /// <summary>
            /// Checks the window's time order by handing a condition and a message to
            /// ConfigConditions.check. JsonIgnore keeps the method out of JSON mapping.
            /// </summary>
            [JsonIgnore()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected internal virtual void check()
            {
                // Passes when begin is not after end, so equal instants are accepted. With begin
                // 2020-03-06T17:00:00Z and end 2020-03-06T07:00:00Z, compareTo is positive and the
                // message ends with 2020-03-06T17:00:00Z > 2020-03-06T07:00:00Z.
                com.draravan.jopt.config.types.ConfigConditions.check(this.begin().compareTo(this.end()) <= 0, new global::java.lang.StringBuilder("\'begin\' in WorkingHours must be less than \'end\': ").append((object)this.begin()).append(" > ").append((object)this.end()).toString());
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal AbstractWorkingHours()
            {
            }
        }

        /// <summary>
        /// A zone code made of a single integer. It implements ZoneCodeType, and the JsonTypeName
        /// id ZoneNumber marks this subtype when codes are handled polymorphically.
        /// </summary>
        [SourceFile(null)]
        [JsonDeserialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumber))]
        [JsonTypeName("ZoneNumber")]
        [JsonSerialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumber))]
        public abstract class AbstractZoneNumber : Object, ZoneCodeType
        {
            /// <summary>
            /// TYPE_NAME must equal the JsonTypeName string and the schema default, so the typeName
            /// property written to JSON matches the type id.
            /// </summary>
            internal const string TYPE_NAME = "ZoneNumber";

            [Schema(description="The zoneNumber", name="zoneNumber", required=true)]
            public abstract int zoneNumber();

            /// <summary>
            /// JsonProperty makes Jackson write this method's result as the typeName field. Every
            /// instance reports ZoneNumber unless a subclass overrides it.
            /// </summary>
            [Schema(description="The typeName of the object", name="typeName", required=true, defaultValue="ZoneNumber", example="ZoneNumber")]
            [JsonProperty(value="typeName")]
            public virtual string typeName()
            {
                return TYPE_NAME;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal AbstractZoneNumber()
            {
            }
        }

        /// <summary>
        /// A constraint built from a list of ZoneNumber codes. It follows the same type-name
        /// pattern as ZoneNumber: TYPE_NAME, JsonTypeName and typeName() all use
        /// ZoneNumberConstraint.
        /// </summary>
        [SourceFile(null)]
        [JsonDeserialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumberConstraint))]
        [JsonTypeName("ZoneNumberConstraint")]
        [JsonSerialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumberConstraint))]
        public abstract class AbstractZoneNumberConstraint : Object, ConstraintType
        {
            internal const string TYPE_NAME = "ZoneNumberConstraint";

            /// <summary>
            /// The List carries no type parameter in C#. The Signature attribute records that its
            /// elements are ZoneNumber.
            /// </summary>
            [Schema(description="The zoneCodes", name="zoneCodes", required=true)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
            public abstract List zoneCodes();

            [Schema(description="The typeName of the object", name="typeName", required=true, defaultValue="ZoneNumberConstraint", example="ZoneNumberConstraint")]
            [JsonProperty(value="typeName")]
            public virtual string typeName()
            {
                return TYPE_NAME;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal AbstractZoneNumberConstraint()
            {
            }
        }

        /// <summary>
        /// A qualification that a resource provides: one main zone code plus optional extra codes.
        /// Its id ZoneNumberQualification follows the same type-name pattern.
        /// </summary>
        [SourceFile(null)]
        [JsonDeserialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumberQualification))]
        [JsonTypeName("ZoneNumberQualification")]
        [JsonSerialize(@as=typeof(global::com.draravan.jopt.config.types.ZoneNumberQualification))]
        public abstract class AbstractZoneNumberQualification : Object, QualificationType
        {
            internal const string TYPE_NAME = "ZoneNumberQualification";

            /// <summary>
            /// Marked not required, so a qualification may come without a main code.
            /// </summary>
            [Schema(description="The myCode", name="myCode", required=false)]
            public abstract ZoneNumber myCode();

            /// <summary>
            /// The default is an empty list when no extra codes are given.
            /// </summary>
            [Schema(description="The myExtraCodes", name="myExtraCodes", required=false)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public virtual List myExtraCodes()
            {
                // A new ArrayList is created on every call, so no two callers share one default
                // list.
                return new ArrayList();
            }

            [Schema(description="The typeName of the object", name="typeName", required=true, defaultValue="ZoneNumberQualification", example="ZoneNumberQualification")]
            [JsonProperty(value="typeName")]
            public virtual string typeName()
            {
                return TYPE_NAME;
            }

            /// <summary>
            /// Builds through the concrete builder, setting myCode and then myExtraCodes before
            /// build(). Either argument is passed through as given.
            /// </summary>
            [JsonIgnore()]
            [Signature("(Lcom/draravan/jopt/config/types/ZoneNumber;Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)Lcom/draravan/jopt/config/types/ZoneNumberQualification;")]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static ZoneNumberQualification of(ZoneNumber myCode, List myExtraCodes)
            {
                return global::com.draravan.jopt.config.types.ZoneNumberQualification.builder().myCode(myCode).myExtraCodes(myExtraCodes).build();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal AbstractZoneNumberQualification()
            {
            }
        }
        
        /// <summary>
        /// Adapts Resource to a java.util.function.Function that returns its id, for APIs that take
        /// a key selector. Nothing captured is stored, so one instance can be reused.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ResourceIdSelector : Function
        {
            internal ResourceIdSelector()
            {
            }

            /// <summary>
            /// The argument is cast to Resource: any other type throws InvalidCastException, and
            /// null fails on the id() call.
            /// </summary>
            public object apply(object t)
            {
                return (object)((global::com.draravan.jopt.config.types.Resource)t).id();
            }

            /// <summary>
            /// compose and andThen delegate to static helpers on Function, passing this and the
            /// given function, so chaining behaves like the interface default methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, function);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, function);
            }
        }

        /// <summary>
        /// Same adapter as ResourceIdSelector, but it reads the id of a Node.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class NodeIdSelector : Function
        {
            internal NodeIdSelector()
            {
            }

            public object apply(object t)
            {
                // The cast rules match ResourceIdSelector: input that is not a Node throws, and
                // null fails on the id() call.
                return (object)((global::com.draravan.jopt.config.types.Node)t).id();
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)this, function);
            }

            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function function)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)this, function);
            }
        }
    }
}
