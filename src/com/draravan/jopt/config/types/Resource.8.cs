/*
 * Holds a resource configuration read from JSON. Jackson calls the annotated setters of the nested
 * Json class, and each setter stores the incoming value in a field and sets a matching flag
 * recording that the property was supplied. Json extends the same abstract resource base as
 * Resource, but every base-class accessor it overrides throws UnsupportedOperationException. An
 * instance therefore carries data only through the fields and flags its setters write. The outer
 * class makes unknown JSON properties be skipped rather than rejected, and Json turns off field
 * auto-detection so Jackson binds only the annotated members.
 */
namespace com.draravan.jopt.config.types
{
    using System;

    [global::IKVM.Attributes.SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
        (byte)0x40,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [global::javax.annotation.CheckReturnValue(new object[] {
        (byte)0x40,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    [global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] {
        (byte)0x40,
        "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
        "ignoreUnknown",
        true
    })]
    public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        [global::java.lang.Deprecated(new object[] {
            (byte)0x40,
            "Ljava/lang/Deprecated;"
        })]
        [global::System.ObsoleteAttribute]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
            "fieldVisibility",
            new object[] {
                (byte)0x65,
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;",
                "NONE"
            }
        })]
        internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
        {
            // Binds the JSON property "strictOvertime". The string format shape makes Jackson
            // handle the Duration as text rather than as a number. The CUSTOM inclusion rule means
            // that when the property is written, Jackson builds the named filter and calls its
            // equals with the value, and it leaves the property out when that returns true.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "strictOvertime"
            })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
                "shape",
                new object[] {
            (byte)0x65,
            "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;",
                    "STRING"
                }
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
            (byte)0x65,
            "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
            (byte)0x63,
            "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDurationMinus1SecondFilter;"
                }
            }
            )]
            public void setStrictOvertime(global::java.time.Duration value)
            {
                // Any value Jackson passes is stored as given. By default an explicit JSON null
                // for this reference type still reaches the setter, so the field can be null while
                // the flag below is true.
                this.gzf = value;
                // The flag separates "present in the input" from "left at the field's initial
                // value". The value is assigned first, so the flag never marks a field that was
                // not written by this call.
                this.strictOvertimeIsSet = true;
            }

            // The generic signature records the parameter as a Quantity of Length. C# sees only
            // the raw Quantity type, so nothing here checks the unit. This setter binds
            // "acceptableOverdistance", and the custom inclusion filter decides when the value is
            // left out on output.
            [global::IKVM.Attributes.SignatureAttribute("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "acceptableOverdistance"
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
            (byte)0x65,
            "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
            (byte)0x63,
            "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultQuantityValueMinus1Filter;"
                }
            }
            )]
            public void setAcceptableOverdistance(global::javax.measure.Quantity value)
            {
                // Same store-then-flag pattern as setStrictOvertime: gzg receives the quantity
                // reference, then the presence flag is raised.
                this.gzg = value;
                this.acceptableOverdistanceIsSet = true;
            }

            // Binds "strictOverdistance" as a Quantity of Length. It uses the same filter class as
            // acceptableOverdistance, so both distances follow one rule for being left out on
            // output.
            [global::IKVM.Attributes.SignatureAttribute("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "strictOverdistance"
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
            (byte)0x65,
            "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
            (byte)0x63,
            "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultQuantityValueMinus1Filter;"
                }
            }
            )]
            public void setStrictOverdistance(global::javax.measure.Quantity value)
            {
                // The quantity goes into gzh before strictOverdistanceIsSet is raised. A caller
                // checking the flag can rely on gzh holding whatever this call received, including
                // null.
                this.gzh = value;
                this.strictOverdistanceIsSet = true;
            }

            // Binds "averageSpeed" as a primitive double, with its own custom inclusion filter
            // class. Because the parameter is primitive, Jackson's default handling turns a JSON
            // null into 0.0 unless the mapper is set to reject nulls for primitives. Such a 0.0
            // still reaches this setter and raises the flag.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "averageSpeed"
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
            (byte)0x65,
            "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
            (byte)0x63,
            "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble22Filter;"
                }
            }
            )]
            public void setAverageSpeed(double value)
            {
                // gzi takes the double as received. A JSON value of 0 therefore gives gzi = 0.0
                // and averageSpeedIsSet = true, which differs from the property never appearing,
                // where the flag stays at its initial value.
                this.gzi = value;
                this.averageSpeedIsSet = true;
            }

            // Binds "qualifications". The generic signature records a List of Qualification
            // elements, though the C# parameter is the raw java.util.List. This setter has no
            // inclusion filter, unlike the scalar setters above it.
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "qualifications"
            })]
            public void setQualifications(global::java.util.List value)
            {
                // The list reference is assigned directly to the Qualifications member, so later
                // changes made through the same list object are visible through this field.
                this.Qualifications = value;
            }

            // Binds "constraints", recorded in the signature as a List of Constraint. As with
            // qualifications, no inclusion filter is attached.
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "constraints"
            })]
            public void setConstraints(global::java.util.List value)
            {
                // The list reference goes into gzk and constraintsIsSet is raised after it. An
                // empty JSON array still yields a set flag with an empty list, distinct from the
                // property being absent.
                this.gzk = value;
                this.constraintsIsSet = true;
            }

            // Binds "connectionTimeEfficiencyFactor" as a primitive double. The custom inclusion
            // filter class named here is the same one used for overallVisitDurationEfficiency.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "connectionTimeEfficiencyFactor"
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
                (byte)0x40,
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    (byte)0x65,
                    "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
                    (byte)0x63,
                    "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble1Filter;"
                }
            }
            )]
            public void setConnectionTimeEfficiencyFactor(double value)
            {
                // gzl receives the factor unchanged, with no range check in this setter. Zero or
                // negative values are stored and flagged like any other number.
                this.gzl = value;
                this.connectionTimeEfficiencyFactorIsSet = true;
            }

            // Binds "co2emissionFactor", recorded as an Optional of Double. Whether an absent,
            // null or numeric JSON value arrives as an empty or filled Optional depends on how the
            // mapper is set up for Optional, not on this setter.
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)0x40,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
            "co2emissionFactor"
            })]
            public void setCo2emissionFactor(global::java.util.Optional value)
            {
                // The Optional goes into OptionalSetting, and co2emissionFactorIsSet is raised
                // whenever Jackson invokes the setter, whatever the Optional holds.
                this.OptionalSetting = value;
                this.co2emissionFactorIsSet = true;
            }

            // Binds "resourceDepot", recorded as an Optional of IResourceDepot. No inclusion
            // filter is attached, so the Optional is handed over as Jackson produces it.
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)V")]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)0x40,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "resourceDepot"
            })]
            public void setResourceDepot(global::java.util.Optional value)
            {
                // gzn stores the Optional reference, then resourceDepotIsSet marks the property as
                // supplied.
                this.gzn = value;
                this.resourceDepotIsSet = true;
            }

            // Binds "overallVisitDurationEfficiency" as a primitive double, filtered on output by
            // the same custom filter class as connectionTimeEfficiencyFactor.
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                (byte)0x40,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "overallVisitDurationEfficiency"
            })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] {
                (byte)0x40,
                "Lcom/fasterxml/jackson/annotation/JsonInclude;",
                "value",
                new object[] {
                    (byte)0x65,
                    "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
                    "CUSTOM"
                },
                "valueFilter",
                new object[] {
                    (byte)0x63,
                    "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultDouble1Filter;"
                }
            }
            )]
            public void setOverallVisitDurationEfficiency(double value)
            {
                // gzo takes the value and the presence flag follows, matching the order used by
                // every flagged setter in this class.
                this.gzo = value;
                this.overallVisitDurationEfficiencyIsSet = true;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string id()
            {
                // Json supplies no identifier through the base-class API. Any code that treats a
                // Json instance as an AbstractResource and asks for its id gets
                // UnsupportedOperationException, so such instances must not be passed where
                // resources are read through the base accessors.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional locationId()
            {
                // Location lookups through the base API fail the same way. No setter in this class
                // binds a location, so there is no value to return.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::com.draravan.jopt.config.types.ResourceType type()
            {
                // The resource type is not exposed either, and the call throws before any field is
                // read.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::com.draravan.jopt.config.types.Position position()
            {
                // Position is another base accessor with no backing setter here. Reaching it means
                // a Json instance escaped into code that expects a complete resource.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/WorkingHours;>;")]
            public sealed override global::java.util.List workingHours()
            {
                // Working hours are not available from this class. The call throws rather than
                // returning an empty list, so a caller cannot confuse a Json instance with a
                // resource that has no hours.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration maxTime()
            {
                // Throws, like every accessor below. None of the overrides return a value.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            public sealed override global::javax.measure.Quantity maxDistance()
            {
                // The maximum-distance accessor throws. The distance values this class does hold
                // are only the two overdistance quantities.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            public sealed override global::java.util.Optional destinationPosition()
            {
                // Throws instead of returning an empty Optional. An empty result would otherwise
                // look like "no destination" to callers of the base API.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;")]
            public sealed override global::java.util.Optional stayOutDefinition()
            {
                // Throws UnsupportedOperationException for the stay-out definition.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;")]
            public sealed override global::java.util.Optional stayOutCycleDefinition()
            {
                // Throws UnsupportedOperationException for the stay-out cycle definition.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional stayOutPolicyTime()
            {
                // Throws UnsupportedOperationException for the stay-out policy time.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
            public sealed override global::java.util.Optional stayOutPolicyDistance()
            {
                // Throws UnsupportedOperationException for the stay-out policy distance.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List capacity()
            {
                // Capacity is a list of doubles in the base API. This override throws rather than
                // returning an empty list.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List initialLoad()
            {
                // Throws; the initial load list cannot be read from this class.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List minDegratedCapacity()
            {
                // Throws; no degraded-capacity list is held here.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List capacityDegPerStop()
            {
                // Throws for the per-stop capacity degradation list as well.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;")]
            public sealed override global::java.util.Optional startReductionTimeDefinition()
            {
                // Throws for the start reduction time definition.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;")]
            public sealed override global::java.util.Optional startReductionTimePillarDefinition()
            {
                // Throws for the pillar variant of the start reduction time definition.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;")]
            public sealed override global::java.util.Optional startReductionTimeIncludeDefinition()
            {
                // Throws for the include variant of the start reduction time definition.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional flexTime()
            {
                // Throws for flex time; the Optional return type does not lead to an empty
                // Optional here.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional postFlexTime()
            {
                // Throws for post-flex time.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool postFlexTimeOnlyOnOvertime()
            {
                // Throws, so no default of false is reported for this boolean.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional maxPillarAfterHoursTime()
            {
                // Throws for the maximum pillar after-hours time.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional maxDriveTimeFirstNode()
            {
                // Throws for the maximum drive time to the first node.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
            public sealed override global::java.util.Optional maxDriveDistanceFirstNode()
            {
                // Throws for the maximum drive distance to the first node.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional maxDriveTimeLastNode()
            {
                // Throws for the maximum drive time from the last node.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
            public sealed override global::java.util.Optional maxDriveDistanceLastNode()
            {
                // Throws for the maximum drive distance from the last node.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double kilometerCost()
            {
                // Throws, so no cost of 0.0 is reported for the per-kilometer cost.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double hourCost()
            {
                // Throws for the hourly cost.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double fixCost()
            {
                // Throws for the fixed cost.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration preWorkDrivingTime()
            {
                // Throws for the pre-work driving time.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isReductionTimeIncludedInTotalWorkingTime()
            {
                // Throws for this boolean instead of answering false.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isReductionTimeOnlyUsedForDriving()
            {
                // Throws for this boolean as well.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double skillEfficiencyFactor()
            {
                // Throws for the skill efficiency factor. No setter in this class binds a skill
                // efficiency value.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration acceptableOvertime()
            {
                // Throws for the acceptable overtime. Of the overtime values, this class holds
                // only the strict one.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration strictOvertime()
            {
                // A value given to setStrictOvertime is held in gzf with strictOvertimeIsSet
                // raised, yet this accessor does not return it. Reading the base accessor always
                // throws.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            public sealed override global::javax.measure.Quantity acceptableOverdistance()
            {
                // The quantity stored by setAcceptableOverdistance sits in gzg, but this override
                // throws instead of returning it.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            public sealed override global::javax.measure.Quantity strictOverdistance()
            {
                // Throws even when setStrictOverdistance has filled gzh and raised
                // strictOverdistanceIsSet.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double averageSpeed()
            {
                // Throws even after setAverageSpeed has stored a value in gzi. Because the getter
                // never runs, a stored 0.0 cannot be told apart through this path.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;")]
            public sealed override global::java.util.List qualifications()
            {
                // Throws even when setQualifications has stored a list in Qualifications.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
            public sealed override global::java.util.List constraints()
            {
                // Throws even when setConstraints has stored a list in gzk and raised
                // constraintsIsSet.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double connectionTimeEfficiencyFactor()
            {
                // Throws even when setConnectionTimeEfficiencyFactor has filled gzl.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Double;>;")]
            public sealed override global::java.util.Optional co2emissionFactor()
            {
                // Throws even when setCo2emissionFactor has placed an Optional in OptionalSetting.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableMap<Ljava/time/Instant;Lcom/draravan/jopt/config/types/WorkingHours;>;")]
            [global::com.fasterxml.jackson.annotation.JsonIgnore(new object[] {
                (byte)0x40,
                "Lcom/fasterxml/jackson/annotation/JsonIgnore;"
            })]
            public sealed override global::com.google.common.collect.ImmutableMap workingHoursMap()
            {
                // JsonIgnore keeps Jackson from treating this accessor as a property, so a JSON
                // "workingHoursMap" key is not bound through it. The method itself throws like the
                // other overrides.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
            public sealed override global::java.util.Optional resourceDepot()
            {
                // Throws even when setResourceDepot has placed an Optional in gzn and raised
                // resourceDepotIsSet.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double overallVisitDurationEfficiency()
            {
                // Throws even when setOverallVisitDurationEfficiency has stored a value in gzo.
                // That value is reachable only through the field and its presence flag.
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}
