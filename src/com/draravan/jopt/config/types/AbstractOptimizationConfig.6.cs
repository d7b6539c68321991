/*
 * Defines abstract shapes for parts of an optimization configuration: a geographic position, a
 * qualification and a resource. Each is exposed only through abstract accessors carrying OpenAPI
 * schema metadata. Jackson annotations map each shape to a concrete Position, Qualification or
 * Resource type for both reading and writing. A resource refers to a Position for its start and
 * optional destination, and adds required limits, lists and many optional time and distance
 * settings. Position also carries the only behaviour: a coordinate equality check, a builder-based
 * factory and Open Location Code encoding.
 */
namespace com.draravan.jopt.config.types
{
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using global::io.swagger.v3.oas.annotations.media;
    using javax.measure;
    using global::java.time;
    using global::java.util;

    public abstract partial class AbstractOptimizationConfig : java.lang.Object, IOptimizationConfig
    {
        /// <summary>
        /// Both attributes point Jackson at the concrete Position type. Reading JSON builds a
        /// Position instead of trying to instantiate this abstract class, and writing uses
        /// Position's type for serialization.
        /// </summary>
        [JsonDeserialize(As = typeof(Position))]
        [JsonSerialize(As = typeof(Position))]
        public abstract class AbstractPosition : java.lang.Object
        {
            /// <summary>
            /// Latitude and longitude are required plain doubles with no range check here. Whatever
            /// values the concrete type holds reach the equality check and the encoders below
            /// unchanged.
            /// </summary>
            [Schema(Description = @"The latitude of the position", Name = @"latitude", Required = true, Example = @"48.384037")]
            public abstract double latitude();

            [Schema(Description = @"The longitude of the position", Name = @"longitude", Required = true, Example = @"10.005226")]
            public abstract double longitude();

            /// <summary>
            /// Required = false only marks the field as optional in the generated schema. Absence
            /// is expressed through the raw Optional wrapper, not through the schema flag.
            /// </summary>
            [Schema(Description = @"The locationId", Name = @"locationId", Required = false, Example = @"MyLocationId")]
            public abstract Optional locationId();

            [Schema(Description = @"The geographical address of the Position in case geo-coding will be applied.", Name = @"geoAddress", Required = false)]
            public abstract Optional geoAddress();

            [Schema(Description = @"Location parameters that can support geographical routing.", Name = @"locationParameters", Required = false)]
            public abstract Optional locationParameters();

            /// <summary>
            /// JsonIgnore keeps this helper, like the other methods below, out of the JSON property
            /// set.
            /// </summary>
            [JsonIgnore]
            public virtual bool exactMatchesOtherPosition(Position other)
            {
                // Compares the doubles with == and no tolerance, so 10.0 against 10.0000001 does
                // not match, 0.0 and -0.0 do match, and a NaN coordinate never matches. Only the
                // two coordinates count: locationId, geoAddress and locationParameters are
                // ignored. other must be non-null, or reading its latitude throws.
                if(latitude() == other.latitude() && longitude() == other.longitude())
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Sets only the two coordinates through Position's builder, so every optional part of
            /// the result stays unset.
            /// </summary>
            [JsonIgnore]
            public static Position of(double latitude, double longitude)
            {
                return Position.builder().latitude(latitude).longitude(longitude).build();
            }

            /// <summary>
            /// The internal constructor means only types in the same assembly can derive from this
            /// class, Position among them.
            /// </summary>
            internal AbstractPosition()
            {
            }

            /// <summary>
            /// Encodes this position's latitude and longitude with OpenLocationCode.encode at that
            /// method's default length. The optional fields play no part.
            /// </summary>
            [JsonIgnore]
            public virtual string toOpenLocationCode()
            {
                return com.draravan.jopt.member.unit.converter.openlocation.OpenLocationCode.encode(latitude(), longitude());
            }

            /// <summary>
            /// Passes codeLength through unchanged, so any check on the length happens inside
            /// OpenLocationCode.encode.
            /// </summary>
            [JsonIgnore]
            public virtual string toOpenLocationCode(int codeLength)
            {
                return com.draravan.jopt.member.unit.converter.openlocation.OpenLocationCode.encode(latitude(), longitude(), codeLength);
            }

            /// <summary>
            /// Static counterpart for an explicit Position. It reads the position's accessors
            /// directly, so a null argument throws before encoding starts.
            /// </summary>
            [JsonIgnore]
            public static string toOpenLocationCode(Position position)
            {
                return com.draravan.jopt.member.unit.converter.openlocation.OpenLocationCode.encode(position.latitude(), position.longitude());
            }

            /// <summary>
            /// Static counterpart of the length-taking overload, with the same null precondition on
            /// position.
            /// </summary>
            [JsonIgnore]
            public static string toOpenLocationCode(Position position, int codeLength)
            {
                return com.draravan.jopt.member.unit.converter.openlocation.OpenLocationCode.encode(position.latitude(), position.longitude(), codeLength);
            }
        }

        /// <summary>
        /// Follows the same pattern as AbstractPosition: Jackson reads and writes the concrete
        /// Qualification type.
        /// </summary>
        [JsonDeserialize(As = typeof(Qualification))]
        [JsonSerialize(As = typeof(Qualification))]
        public abstract class AbstractQualification : java.lang.Object
        {
            /// <summary>
            /// type is the only shared member and is required in the schema.
            /// </summary>
            [Schema(Description = @"The type of the Qualification", Name = @"type", Required = true)]
            public abstract QualificationType type();

            /// <summary>
            /// Subclasses are limited to this assembly, as with AbstractPosition.
            /// </summary>
            internal AbstractQualification()
            {
            }
        }

        [JsonIgnoreProperties(IgnoreUnknown = true)]
        [JsonInclude(JsonInclude.Include.NON_DEFAULT)]
        [JsonDeserialize(As = typeof(Resource))]
        [JsonSerialize(As = typeof(Resource))]
        public abstract partial class AbstractResource : java.lang.Object
        {
            /// <summary>
            /// The class-level annotations above skip unknown JSON properties when reading, leave
            /// out properties holding default values when writing, and route both directions
            /// through the concrete Resource type.
            /// </summary>
            [Schema(Description = @"The co2emissionFactor.", Name = @"co2emissionFactor", Required = false, Example = @"0.377")]
            public abstract Optional co2emissionFactor();

            /// <summary>
            /// Reuses the Position shape above. The schema text states that the alternate
            /// destination applies per working hour, while the next hour starts again from
            /// position().
            /// </summary>
            [Schema(Description = @"The destinationPosition. If set, the Resource will finish its Route a the alternate destination position. However, the next workinghour the Resource will start at its original start location no matter where the alternate destination (of the previous hour) is located.", Name = @"destinationPosition", Required = false)]
            public abstract Optional destinationPosition();

            /// <summary>
            /// Shape STRING writes the duration as text such as PT1H, and Implementation =
            /// typeof(string) makes the schema advertise a string as well. The same pairing recurs
            /// on every duration-valued accessor below.
            /// </summary>
            [Schema(Description = @"The local flexible time. In some cases a Resource should start working later compared to what is defined in the working hours. This way idle time can be reduced. The local flex time is the maximum a Resource is allowed to start working later, depending on the Optimization maybe flex time is not or only partially used.", Name = @"flexTime", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional flexTime();

            /// <summary>
            /// Per the schema text, ids must be unique across resources and nodes; the accessor
            /// itself only returns the string.
            /// </summary>
            [Schema(Description = @"The unique id of the Resource. It is not possible, to create mutliple elements (also Nodes) with the same id.", Name = @"id", Required = true, Example = @"MyResouce")]
            public abstract string id();

            /// <summary>
            /// A javax.measure Quantity is documented as a string holding a value and a unit, such
            /// as "100.0 km". Unlike the first and last node distance limits that follow, this one
            /// is required.
            /// </summary>
            [Schema(Description = @"The maxDistance. The maximal distance a Resource is allowed to drive within a certain working hours.", Name = @"maxDistance", Implementation = typeof(string), Example = @"100.0 km", Required = true)]
            public abstract Quantity maxDistance();

            [Schema(Description = @"The maxDriveDistanceFirstNode", Name = @"maxDriveDistanceFirstNode", Implementation = typeof(string), Example = @"100.0 km", Required = false)]
            public abstract Optional maxDriveDistanceFirstNode();

            [Schema(Description = @"The maxDriveDistanceLastNode", Name = @"maxDriveDistanceLastNode", Implementation = typeof(string), Example = @"100.0 km", Required = false)]
            public abstract Optional maxDriveDistanceLastNode();

            /// <summary>
            /// The first and last node drive-time limits are optional, unlike the required maxTime
            /// below.
            /// </summary>
            [Schema(Description = @"The maxDriveTimeFirstNode", Name = @"maxDriveTimeFirstNode", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional maxDriveTimeFirstNode();

            [Schema(Description = @"The maxDriveTimeLastNode", Name = @"maxDriveTimeLastNode", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional maxDriveTimeLastNode();

            [Schema(Description = @"The maxPillarAfterHoursTime", Name = @"maxPillarAfterHoursTime", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional maxPillarAfterHoursTime();

            /// <summary>
            /// maxTime is a required Duration that is independent of the working-hour frame. With
            /// an 8-to-5 working hour and PT4H, working 8 to 1 exceeds it by one hour, while a
            /// flexible start working 12 to 4 stays within it.
            /// </summary>
            [Schema(Description = @"The maxTime. The maximal time a Resource should work within the WorkingHour. This value is NOT logically coupled to the workingHours. For example, a working hour is defined from 8 in the morning till  5 in the afternoon and the maxTime is defined as 4 hours. In this situation an overime violation will be already  generated  when the Resource works from 8 till 1 (one hour of overtime). As JOpt supports flexible start times, the Resource might work from 12-4 (4 hours => not violation). The workingHour itself should be seen as a frame that is used primarily for matching WokingHours of Resources and OpeningHours of nodes. If no flexTime is used, the Resource will always start working at the beginning of its current working hours.", Name = @"maxTime", Implementation = typeof(string), Example = @"PT8H", Required = true)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Duration maxTime();

            /// <summary>
            /// A required Position that uses the shape defined at the top of this class.
            /// </summary>
            [Schema(Description = @"The position of the Resource.", Name = @"position", Required = true)]
            public abstract Position position();

            [Schema(Description = @"The postFlexTime", Name = @"postFlexTime", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional postFlexTime();

            /// <summary>
            /// With CUSTOM inclusion, Jackson creates the named filter class and omits this
            /// property from output whenever the filter's equals accepts the value. This replaces
            /// the class-wide NON_DEFAULT rule for this property only.
            /// </summary>
            [JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultStartReductionTimeDefinitionFilter))]
            [Schema(Description = @"The settings/defintion for the reduction time at the start of the route for non-pillar nodes. A reduction times allows the Resource to start working/driving before the actual official workingHours start. For example, a customer node opens at 8 in the morning and the resource needs 25 minutes to drive to the node. The official workingHour of the Resource start at 8 as well. By giving a maximal reduction time of, for example, one hour and only allow the reduction time to be used for driving, the Resource will start 25 minutes to earlier to reach the node by 8.", Name = @"startReductionTimeDefinition", Required = false)]
            public abstract Optional startReductionTimeDefinition();

            /// <summary>
            /// Uses the same custom inclusion mechanism with its own filter class, so its omission
            /// rule is separate from startReductionTimeDefinition's.
            /// </summary>
            [JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultStartReductionTimeIncludeDefinitionFilter))]
            [Schema(Description = @"The settings/defintion for how to handle working time in the context of reduction time.", Name = @"startReductionTimeIncludeDefinition", Required = false)]
            public abstract Optional startReductionTimeIncludeDefinition();

            /// <summary>
            /// Has no custom filter, so this property follows the class-wide NON_DEFAULT rule.
            /// </summary>
            [Schema(Description = @"The settings/defintion for the reduction time at the start of the route for pillar nodes. Please see startReductionTimeDefinition for details.", Name = @"startReductionTimePillarDefinition", Required = false)]
            public abstract Optional startReductionTimePillarDefinition();

            [Schema(Description = @"The stayOutCycleDefinition", Name = @"stayOutCycleDefinition", Required = false)]
            public abstract Optional stayOutCycleDefinition();

            [Schema(Description = @"The stayOutDefinition", Name = @"stayOutDefinition", Required = false)]
            public abstract Optional stayOutDefinition();


            /// <summary>
            /// The stay-out policy has a distance part and a time part, both optional. The time
            /// part uses the string duration format.
            /// </summary>
            [Schema(Description = @"The stayOutPolicyDistance", Name = @"stayOutPolicyDistance", Implementation = typeof(string), Example = @"100.0 km", Required = false)]
            public abstract Optional stayOutPolicyDistance();

            [Schema(Description = @"The stayOutPolicyTime", Name = @"stayOutPolicyTime", Implementation = typeof(string), Example = @"PT1H", Required = false)]
            [JsonFormat(Shape = JsonFormat.Shape.STRING)]
            public abstract Optional stayOutPolicyTime();

            [Schema(Description = @"The type of the Resource.", Name = @"type", Required = true)]
            public abstract ResourceType type();

            /// <summary>
            /// The non-overlap rule exists only in the schema description; this accessor just
            /// returns a raw List.
            /// </summary>
            [Schema(Description = @"The list of non-overlapping workingHours.", Name = @"workingHours", Required = true)]
            public abstract List workingHours();

            /// <summary>
            /// The four capacity-related lists from here on are all marked required. As raw Lists,
            /// their element types are not checked at this level.
            /// </summary>
            [Schema(Description = @"The capacity", Name = @"capacity", Required = true)]
            public abstract List capacity();

            [Schema(Description = @"The initialLoad", Name = @"initialLoad", Required = true)]
            public abstract List initialLoad();

            [Schema(Description = @"The minDegratedCapacity", Name = @"minDegratedCapacity", Required = true)]
            public abstract List minDegratedCapacity();

            [Schema(Description = @"The capacityDegPerStop", Name = @"capacityDegPerStop", Required = true)]
            public abstract List capacityDegPerStop();

            /// <summary>
            /// Required like the other lists. The raw List return type leaves its element type
            /// unchecked here.
            /// </summary>
            [Schema(Description = @"The qualifications of the Resource.", Name = @"qualifications", Required = true)]
            public abstract List qualifications();
        }
    }
}
