/*
 * Reads a Resource configuration from JSON with Jackson, and builds the error text reported when a
 * Resource cannot be built. Jackson fills a Json instance by calling its setters, one for each
 * JSON property it finds. The constructor first gives list properties an empty immutable list and
 * Optional properties Optional.empty(), so any property missing from the input keeps that empty
 * value. Many setters also raise a per-property IsSet flag, which records that the input supplied
 * the property even when its value matches the default. JSON properties the class does not know
 * are ignored rather than failing the read, and Json turns off field auto-detection, so only
 * setters carrying JsonProperty bind input.
 */
namespace com.draravan.jopt.config.types {
	[javax.annotation.ParametersAreNonnullByDefault(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
	[javax.annotation.CheckReturnValue(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
	[com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true})]
	public sealed partial class Resource : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource {
		
		internal sealed partial class InitShim : java.lang.Object {
			
			/// <summary>
			/// Returns the message without throwing it. It reads the stage field kept for each
			/// listed attribute and reports every attribute whose stage is -1. NoInlining keeps the
			/// method out of its callers, so it shows up as its own frame in stack traces.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage() {
				// Names are added in the fixed order of the checks below, not in the order the
				// stages were reached. The list's toString later renders them in Java's bracketed
				// form, for example [a, b].
				java.util.ArrayList arrayList = new java.util.ArrayList();
				// A stage value of -1 puts the attribute's name in the report, and any other value
				// leaves it out. Each following if applies the same test to one more attribute,
				// using that attribute's JSON-style name as the text.
				if ((sbyte) this.locationIdBuildStage == -1)
					((java.util.List) arrayList).add((object) "locationId");
				if ((sbyte) this.postFlexTimeOnlyOnOvertimeBuildStage == -1)
					((java.util.List) arrayList).add((object) "postFlexTimeOnlyOnOvertime");
				if ((sbyte) this.kilometerCostBuildStage == -1)
					((java.util.List) arrayList).add((object) "kilometerCost");
				if ((sbyte) this.hourCostBuildStage == -1)
					((java.util.List) arrayList).add((object) "hourCost");
				if ((sbyte) this.fixCostBuildStage == -1)
					((java.util.List) arrayList).add((object) "fixCost");
				if ((sbyte) this.preWorkDrivingTimeBuildStage == -1)
					((java.util.List) arrayList).add((object) "preWorkDrivingTime");
				if ((sbyte) this.isReductionTimeIncludedInTotalWorkingTimeBuildStage == -1)
					((java.util.List) arrayList).add((object) "isReductionTimeIncludedInTotalWorkingTime");
				if ((sbyte) this.isReductionTimeOnlyUsedForDrivingBuildStage == -1)
					((java.util.List) arrayList).add((object) "isReductionTimeOnlyUsedForDriving");
				// The reduction-time and efficiency attributes are tested separately from each
				// other. Several of them can appear in one message when more than one stage holds
				// -1.
				if ((sbyte) this.skillEfficiencyFactorBuildStage == -1)
					((java.util.List) arrayList).add((object) "skillEfficiencyFactor");
				if ((sbyte) this.acceptableOvertimeBuildStage == -1)
					((java.util.List) arrayList).add((object) "acceptableOvertime");
				if ((sbyte) this.strictOvertimeBuildStage == -1)
					((java.util.List) arrayList).add((object) "strictOvertime");
				if ((sbyte) this.acceptableOverdistanceBuildStage == -1)
					((java.util.List) arrayList).add((object) "acceptableOverdistance");
				if ((sbyte) this.strictOverdistanceBuildStage == -1)
					((java.util.List) arrayList).add((object) "strictOverdistance");
				if ((sbyte) this.averageSpeedBuildStage == -1)
					((java.util.List) arrayList).add((object) "averageSpeed");
				// The constraints and workingHoursMap entries follow the same test. A maintainer
				// adding a new attribute to the build must add a matching check here, or that
				// attribute is never named in the cycle report.
				if ((sbyte) this.constraintsBuildStage == -1)
					((java.util.List) arrayList).add((object) "constraints");
				if ((sbyte) this.connectionTimeEfficiencyFactorBuildStage == -1)
					((java.util.List) arrayList).add((object) "connectionTimeEfficiencyFactor");
				if ((sbyte) this.workingHoursMapBuildStage == -1)
					((java.util.List) arrayList).add((object) "workingHoursMap");
				if ((sbyte) this.resourceDepotBuildStage == -1)
					((java.util.List) arrayList).add((object) "resourceDepot");
				if ((sbyte) this.overallVisitDurationEfficiencyBuildStage == -1)
					((java.util.List) arrayList).add((object) "overallVisitDurationEfficiency");
				// Worked example: if only hourCost and fixCost have stage -1, the result is
				// "Cannot build Resource, attribute initializers form cycle [hourCost, fixCost]".
				// If no stage is -1, the list part renders as [].
				return new java.lang.StringBuilder().append((object) "Cannot build Resource, attribute initializers form cycle ").append((object) arrayList).toString();
			}
		}
		
		[java.lang.Deprecated()]
		[com.fasterxml.jackson.databind.annotation.JsonDeserialize()]
		[com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE"}})]
		internal sealed partial class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource {
			// Only collection and Optional properties are given defaults here. Id, type, position,
			// maxTime, maxDistance and the numeric and boolean properties are not assigned by this
			// constructor, so it leaves them at their base-class state.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json() {
				// WorkingHours2 backs the JSON property workingHours. ImmutableList.of() is an
				// empty list that throws on modification, so code that receives this default
				// cannot add entries to it.
				this.WorkingHours2 = com.google.common.collect.ImmutableList.of();
				// Optional.empty() is the starting value for every Optional property. A setter
				// that runs replaces it and, for these properties, also raises the matching IsSet
				// flag.
				this.DestinationPosition = java.util.Optional.empty();
				this.StayOutDefinition2 = java.util.Optional.empty();
				this.StayOutCycleDefinition2 = java.util.Optional.empty();
				this.StayOutPolicyTime = java.util.Optional.empty();
				this.StayOutPolicyDistance = java.util.Optional.empty();
				// Capacity, InitialLoad, MinDegratedCapacity and CapacityDegPerStop all start as
				// the same kind of empty immutable list. Their setters replace the whole list
				// rather than appending to it.
				this.Capacity = com.google.common.collect.ImmutableList.of();
				this.InitialLoad = com.google.common.collect.ImmutableList.of();
				this.MinDegratedCapacity = com.google.common.collect.ImmutableList.of();
				this.CapacityDegPerStop = com.google.common.collect.ImmutableList.of();
				this.StartReductionTimeDefinition2 = java.util.Optional.empty();
				this.StartReductionTimePillarDefinition2 = java.util.Optional.empty();
				this.StartReductionTimeIncludeDefinition2 = java.util.Optional.empty();
				this.FlexTime = java.util.Optional.empty();
				this.PostFlexTime = java.util.Optional.empty();
				this.MaxPillarAfterHoursTime = java.util.Optional.empty();
				this.MaxDriveTimeFirstNode = java.util.Optional.empty();
				this.MaxDriveDistanceFirstNode = java.util.Optional.empty();
				this.MaxDriveTimeLastNode = java.util.Optional.empty();
				this.MaxDriveDistanceLastNode = java.util.Optional.empty();
				this.Constraints = com.google.common.collect.ImmutableList.of();
				this.OptionalSetting = java.util.Optional.empty();
			}
			
			// Binds the JSON property id. Unlike most setters below, it keeps no IsSet flag, so
			// only the value is recorded.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id"})]
			public void setId(string id) {
				this.Id = id;
			}
			
			// Stores the Optional and raises locationIdIsSet. This lets a supplied locationId be
			// told apart from the constructor's Optional.empty(), even when the supplied Optional
			// is itself empty.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId"})]
			public void setLocationId(java.util.Optional locationId) {
				this.LocationId = locationId;
				this.locationIdIsSet = true;
			}
			
			// The JSON name type is stored in ResourceType2, so the JSON name and the backing name
			// differ. No IsSet flag is kept.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type"})]
			public void setType(com.draravan.jopt.config.types.ResourceType type) {
				this.ResourceType2 = type;
			}
			
			// The JSON name position is stored in Position2, with no IsSet flag.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position"})]
			public void setPosition(com.draravan.jopt.config.types.Position position) {
				this.Position2 = position;
			}
			
			// Replaces the default empty list with the list reference as given. No immutable copy
			// is made here, and no IsSet flag is kept.
			[IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/WorkingHours;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "workingHours"})]
			public void setWorkingHours(java.util.List workingHours) {
				this.WorkingHours2 = workingHours;
			}
			
			// Shape STRING asks Jackson for the text form of the Duration instead of a number. For
			// thirty minutes that text is the ISO-8601 form PT30M.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setMaxTime(java.time.Duration maxTime) {
				this.MaxTime = maxTime;
			}
			
			// Takes a length Quantity. As with maxTime, no IsSet flag is kept, so an absent
			// maxDistance cannot be told apart from one never assigned.
			[IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance"})]
			public void setMaxDistance(javax.measure.Quantity maxDistance) {
				this.MaxDistance = maxDistance;
			}
			
			// The JSON name destinationPosition is stored in DestinationPosition, and
			// destinationPositionIsSet is raised whenever Jackson calls this setter.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "destinationPosition"})]
			public void setDestinationPosition(java.util.Optional destinationPosition) {
				this.DestinationPosition = destinationPosition;
				this.destinationPositionIsSet = true;
			}
			
			// The value is stored in StayOutDefinition2, paired with stayOutDefinitionIsSet. The
			// cycle variant below follows the same pattern with its own field and flag.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutDefinition"})]
			public void setStayOutDefinition(java.util.Optional stayOutDefinition) {
				this.StayOutDefinition2 = stayOutDefinition;
				this.stayOutDefinitionIsSet = true;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutCycleDefinition"})]
			public void setStayOutCycleDefinition(java.util.Optional stayOutCycleDefinition) {
				this.StayOutCycleDefinition2 = stayOutCycleDefinition;
				this.stayOutCycleDefinitionIsSet = true;
			}
			
			// The STRING format applies to the Duration held inside the Optional, giving the same
			// text form as maxTime.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setStayOutPolicyTime(java.util.Optional stayOutPolicyTime) {
				this.StayOutPolicyTime = stayOutPolicyTime;
				this.stayOutPolicyTimeIsSet = true;
			}
			
			// A length Quantity wrapped in an Optional. It follows the same store-and-flag pattern
			// as stayOutPolicyTime.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyDistance"})]
			public void setStayOutPolicyDistance(java.util.Optional stayOutPolicyDistance) {
				this.StayOutPolicyDistance = stayOutPolicyDistance;
				this.stayOutPolicyDistanceIsSet = true;
			}
			
			// Capacity, initialLoad, minDegratedCapacity and capacityDegPerStop are lists of
			// Double and carry no IsSet flag. Any of them absent from the input keeps the empty
			// list from the constructor.
			[IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacity"})]
			public void setCapacity(java.util.List capacity) {
				this.Capacity = capacity;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "initialLoad"})]
			public void setInitialLoad(java.util.List initialLoad) {
				this.InitialLoad = initialLoad;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minDegratedCapacity"})]
			public void setMinDegratedCapacity(java.util.List minDegratedCapacity) {
				this.MinDegratedCapacity = minDegratedCapacity;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegPerStop"})]
			public void setCapacityDegPerStop(java.util.List capacityDegPerStop) {
				this.CapacityDegPerStop = capacityDegPerStop;
			}
			
			// With CUSTOM inclusion, Jackson creates the named filter class and omits this
			// property from written JSON whenever the filter's equals returns true for the value.
			// Reading is unaffected, and the setter still raises its flag.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeDefinition"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultStartReductionTimeDefinitionFilter;"}})]
			public void setStartReductionTimeDefinition(java.util.Optional startReductionTimeDefinition) {
				this.StartReductionTimeDefinition2 = startReductionTimeDefinition;
				this.startReductionTimeDefinitionIsSet = true;
			}
			
			// Unlike its two neighbours, the pillar definition has no inclusion filter. It is
			// stored in StartReductionTimePillarDefinition2 with its own IsSet flag.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimePillarDefinition"})]
			public void setStartReductionTimePillarDefinition(java.util.Optional startReductionTimePillarDefinition) {
				this.StartReductionTimePillarDefinition2 = startReductionTimePillarDefinition;
				this.startReductionTimePillarDefinitionIsSet = true;
			}
			
			// Uses the same CUSTOM inclusion mechanism as startReductionTimeDefinition, but with
			// its own filter class.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeIncludeDefinition"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultStartReductionTimeIncludeDefinitionFilter;"}})]
			public void setStartReductionTimeIncludeDefinition(java.util.Optional startReductionTimeIncludeDefinition) {
				this.StartReductionTimeIncludeDefinition2 = startReductionTimeIncludeDefinition;
				this.startReductionTimeIncludeDefinitionIsSet = true;
			}
			
			// flexTime and postFlexTime are Optional Durations in string form. Each raises its own
			// IsSet flag.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "flexTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setFlexTime(java.util.Optional flexTime) {
				this.FlexTime = flexTime;
				this.flexTimeIsSet = true;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setPostFlexTime(java.util.Optional postFlexTime) {
				this.PostFlexTime = postFlexTime;
				this.postFlexTimeIsSet = true;
			}
			
			// A primitive bool, so a false read from JSON still raises
			// postFlexTimeOnlyOnOvertimeIsSet. The flag, not the value, shows whether the input
			// named the property. The named filter decides when the value is left out on writing.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTimeOnlyOnOvertime"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultBooleanFalseFilter;"}})]
			public void setPostFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime) {
				this.PostFlexTimeOnlyOnOvertime = postFlexTimeOnlyOnOvertime;
				this.postFlexTimeOnlyOnOvertimeIsSet = true;
			}
			
			// maxPillarAfterHoursTime is an Optional Duration in string form, stored with its
			// IsSet flag like the other Optional setters.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxPillarAfterHoursTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setMaxPillarAfterHoursTime(java.util.Optional maxPillarAfterHoursTime) {
				this.MaxPillarAfterHoursTime = maxPillarAfterHoursTime;
				this.maxPillarAfterHoursTimeIsSet = true;
			}
			
			// The first-node and last-node limits pair a time and a distance. Time values are
			// Optional Durations in string form, distance values are Optional length Quantities,
			// and each has its own IsSet flag.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeFirstNode"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setMaxDriveTimeFirstNode(java.util.Optional maxDriveTimeFirstNode) {
				this.MaxDriveTimeFirstNode = maxDriveTimeFirstNode;
				this.maxDriveTimeFirstNodeIsSet = true;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceFirstNode"})]
			public void setMaxDriveDistanceFirstNode(java.util.Optional maxDriveDistanceFirstNode) {
				this.MaxDriveDistanceFirstNode = maxDriveDistanceFirstNode;
				this.maxDriveDistanceFirstNodeIsSet = true;
			}
			
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeLastNode"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			public void setMaxDriveTimeLastNode(java.util.Optional maxDriveTimeLastNode) {
				this.MaxDriveTimeLastNode = maxDriveTimeLastNode;
				this.maxDriveTimeLastNodeIsSet = true;
			}
			
			// The last of the Optional drive limits. It follows the same store-and-flag pattern as
			// maxDriveDistanceFirstNode.
			[IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceLastNode"})]
			public void setMaxDriveDistanceLastNode(java.util.Optional maxDriveDistanceLastNode) {
				this.MaxDriveDistanceLastNode = maxDriveDistanceLastNode;
				this.maxDriveDistanceLastNodeIsSet = true;
			}
			
			// A primitive double whose IsSet flag separates an explicit value from the field's
			// initial state. hourCost and skillEfficiencyFactor use the same filter class, while
			// fixCost names a different one.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "kilometerCost"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble1Filter;"}})]
			public void setKilometerCost(double kilometerCost) {
				this.KilometerCost = kilometerCost;
				this.kilometerCostIsSet = true;
			}
			
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "hourCost"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble1Filter;"}})]
			public void setHourCost(double hourCost) {
				this.HourCost = hourCost;
				this.hourCostIsSet = true;
			}
			
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "fixCost"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble0Filter;"}})]
			public void setFixCost(double fixCost) {
				this.FixCost = fixCost;
				this.fixCostIsSet = true;
			}
			
			// A plain Duration, not an Optional. It combines the string form with a CUSTOM
			// inclusion filter and raises preWorkDrivingTimeIsSet.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "preWorkDrivingTime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDurationZeroFilter;"}})]
			public void setPreWorkDrivingTime(java.time.Duration preWorkDrivingTime) {
				this.PreWorkDrivingTime = preWorkDrivingTime;
				this.preWorkDrivingTimeIsSet = true;
			}
			
			// Unlike the neighbouring boolean setters, it carries no inclusion filter, so only the
			// IsSet flag marks whether the input supplied it.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInTotalWorkingTime"})]
			public void setIsReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime) {
				this.IsReductionTimeIncludedInTotalWorkingTime = isReductionTimeIncludedInTotalWorkingTime;
				this.isReductionTimeIncludedInTotalWorkingTimeIsSet = true;
			}
			
			// The filter for this boolean is a different class from the one on
			// postFlexTimeOnlyOnOvertime. The flag is raised for true and false alike.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultBooleanTrueFilter;"}})]
			public void setIsReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving) {
				this.IsReductionTimeOnlyUsedForDriving = isReductionTimeOnlyUsedForDriving;
				this.isReductionTimeOnlyUsedForDrivingIsSet = true;
			}
			
			// Uses the same filter class as kilometerCost and hourCost, and raises
			// skillEfficiencyFactorIsSet.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "skillEfficiencyFactor"})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble1Filter;"}})]
			public void setSkillEfficiencyFactor(double skillEfficiencyFactor) {
				this.SkillEfficiencyFactor = skillEfficiencyFactor;
				this.skillEfficiencyFactorIsSet = true;
			}
			
			// A plain Duration in string form with its own CUSTOM filter class. Like every flagged
			// setter, it sets the value first and then acceptableOvertimeIsSet.
			[com.fasterxml.jackson.annotation.JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "acceptableOvertime"})]
			[com.fasterxml.jackson.annotation.JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
			[com.fasterxml.jackson.annotation.JsonInclude(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM"}, "valueFilter", new object[] {(byte) 99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDurationMinus1SecondFilter;"}})]
			public void setAcceptableOvertime(java.time.Duration acceptableOvertime) {
				this.AcceptableOvertime = acceptableOvertime;
				this.acceptableOvertimeIsSet = true;
			}
		}
	}
}
