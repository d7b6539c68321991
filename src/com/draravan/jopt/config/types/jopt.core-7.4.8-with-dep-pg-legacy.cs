/*
 * Holds the settings of a node (id, type, opening hours, visit durations, load, qualifications,
 * priorities and a set of flags) as an immutable value that Jackson can read and write as JSON.
 * The private constructor takes a Node.Builder, so nodes are made through builder() or through
 * fromJson, which fills that builder from a parsed Node.Json. Ten attributes go straight from the
 * builder into fields. The other twenty-one can take defaults: the constructor routes them through
 * a temporary InitShim, stores the settled values in fields and then clears the shim. Until the
 * shim is cleared, their accessors answer from the shim; afterwards they answer from the fields.
 * Equality, hash code and text form all cover the same thirty-one fields.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace com.draravan.jopt.config.types
{
    [javax.annotation.CheckReturnValueAttribute(new object[] {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    [com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
        "ignoreUnknown",
        true
    })]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [SourceFile(null)]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        // Returns the constraint list stored by the constructor, with no shim lookup, because
        // lists are built once from the builder and never change afterwards. Every call returns
        // the same immutable instance, and Jackson writes it under the name constraints.
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Constraint;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "constraints"
        })]
        public sealed override global::com.google.common.collect.ImmutableList constraints()
        {
            return this.constraintsValue;
        }

        // Returns a boxed Double. Like every attribute that passes through the shim, it answers
        // from the shim while the constructor is still running and from the stored field once the
        // shim has been cleared.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "fixCost"
        })]
        public sealed override global::java.lang.Double fixCost()
        {
            // The volatile shim is read once into a local, so the null test and the call that
            // follows use the same reference. Reading the field twice could pass the test and then
            // find it cleared by the time of the call.
            Node.InitShim shim = this.initShim;
            // A null shim means construction has finished, so fixCostValue already holds the
            // settled value.
            return shim != null ? shim.fixCost() : this.fixCostValue;
        }

        // The id is required and is written directly by the constructor, so it never passes
        // through the shim and needs no null test here.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "id"
        })]
        public sealed override string id()
        {
            return this.idValue;
        }

        // With Include CUSTOM and a valueFilter, Jackson creates an
        // InlcusionFilter+DefaultBooleanTrueFilter and omits the property on writing whenever that
        // filter's equals returns true for the value. Whether a given flag value appears in the
        // output therefore depends on that class.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isCausingIdleTimeCost"
        })]
        public sealed override bool isCausingIdleTimeCost()
        {
            // The shim must be consulted first because the field stays false until the constructor
            // copies the shim's answer into it. An accessor called mid-construction would
            // otherwise report false whatever the real setting is.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isCausingIdleTimeCost() : this.isCausingIdleTimeCostValue;
        }

        // Filtered on writing by InlcusionFilter+DefaultBooleanTrueFilter, the same filter class
        // used on isCausingIdleTimeCost, isOptimizable, isWaitOnEarlyArrival and isWorkNode.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isOpeningHoursIncludesDuration"
        })]
        public sealed override bool isOpeningHoursIncludesDuration()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOpeningHoursIncludesDuration() : this.isOpeningHoursIncludesDurationValue;
        }

        // Another true-filtered flag. The builder may or may not have set it; the shim settles the
        // value in either case before it lands in isOptimizableValue.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isOptimizable"
        })]
        public sealed override bool isOptimizable()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOptimizable() : this.isOptimizableValue;
        }

        // Carries no per-property include filter, unlike most of the other flags, so Jackson
        // writes it according to the mapper's general inclusion setting.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isOptional"
        })]
        public sealed override bool isOptional()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOptional() : this.isOptionalValue;
        }

        // Like isOptional and isUnassigned, this flag has no custom include filter, but it is
        // still defaulted through the shim like the filtered flags.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isStayNode"
        })]
        public sealed override bool isStayNode()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isStayNode() : this.isStayNodeValue;
        }

        // Answers from the shim during construction and from isUnassignedValue afterwards. Jackson
        // writes it under the same name as the method.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isUnassigned"
        })]
        public sealed override bool isUnassigned()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isUnassigned() : this.isUnassignedValue;
        }

        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isWaitOnEarlyArrival"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool isWaitOnEarlyArrival()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWaitOnEarlyArrival() : this.isWaitOnEarlyArrivalValue;
        }

        // Filtered with InlcusionFilter+DefaultBooleanFalseFilter rather than the True variant
        // used on isWaitOnEarlyArrival. routeDependentVisitDuration uses the same False filter
        // class.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isWaitOnEarlyArrivalFirstNode"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool isWaitOnEarlyArrivalFirstNode()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWaitOnEarlyArrivalFirstNode() : this.isWaitOnEarlyArrivalFirstNodeValue;
        }

        // Filtered by the True variant, like the other work-related and opening-hours flags. It is
        // set in the shim only when the builder has it.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isWorkNode"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool isWorkNode()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWorkNode() : this.isWorkNodeValue;
        }

        // String shape tells Jackson to write this Duration as text rather than as a number. The
        // custom filter InlcusionFilter+DefaultDurationZeroFilter decides, through its equals,
        // when the property is left out.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDurationZeroFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "jointVisitDuration"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.time.Duration jointVisitDuration()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.jointVisitDuration() : this.jointVisitDurationValue;
        }

        // The load values are held as an immutable list of Double, built once by the constructor
        // from the builder's list. There is no shim step and no default here.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "load"
        })]
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
        public sealed override global::com.google.common.collect.ImmutableList load()
        {
            return this.loadValue;
        }

        // Stored in a nullable field and wrapped with Optional.ofNullable on every call, so a null
        // field comes back as an empty Optional. equals, hashCode and toString use the raw field,
        // not the wrapper.
        [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "loadDimension"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional loadDimension()
        {
            return global::java.util.Optional.ofNullable(this.loadDimensionValue);
        }

        // Unlike loadDimension, the Optional itself is stored. It is defaulted through the shim
        // and returned as it is, with no wrapping per call.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "locationId"
        })]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional locationId()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.locationId() : this.locationIdValue;
        }

        // The lockdown time is a boxed Long in a nullable field, and a null field gives an empty
        // Optional. toString leaves the entry out in that case because of omitNullValues.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "lockdownTime"
        })]
        [SignatureAttribute("()Ljava/util/Optional<Ljava/lang/Long;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional lockdownTime()
        {
            return global::java.util.Optional.ofNullable(this.lockdownTimeValue);
        }

        // A plain int defaulted through the shim. It has no custom include filter, and equality
        // and hashing use its value directly.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "minAutoFilterProtectedExecutions"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int minAutoFilterProtectedExecutions()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.minAutoFilterProtectedExecutions() : this.minAutoFilterProtectedExecutionsValue;
        }

        // Written as a string-shaped Duration and filtered with
        // InlcusionFilter+DefaultDuration2SecondsFilter, which is a different filter class from
        // the one on jointVisitDuration.
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDuration2SecondsFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "minVisitDuration"
        })]
        public sealed override global::java.time.Duration minVisitDuration()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.minVisitDuration() : this.minVisitDurationValue;
        }

        // A NodeColor reference defaulted through the shim. The custom filter
        // InlcusionFilter+DefaultNodeColorFilter decides when Jackson omits it from the output.
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultNodeColorFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "nodeColor"
        })]
        public sealed override NodeColor nodeColor()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.nodeColor() : this.nodeColorValue;
        }

        // An Optional of INodeDepot that is stored whole and defaulted through the shim. Equality
        // compares the Optional objects, and Optional.equals in turn compares the contained
        // depots.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "nodeDepot"
        })]
        [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional nodeDepot()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.nodeDepot() : this.nodeDepotValue;
        }

        // A nullable field wrapped on each call. It bypasses the shim because the constructor
        // copies it straight from the builder, so it has no default of its own here.
        [SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "offeredNode"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override global::java.util.Optional offeredNode()
        {
            return global::java.util.Optional.ofNullable(this.offeredNodeValue);
        }

        // The opening hours as built once by the constructor from the builder's list. The list is
        // returned as it is, without copying.
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/OpeningHours;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "openingHours"
        })]
        public sealed override global::com.google.common.collect.ImmutableList openingHours()
        {
            return this.openingHoursValue;
        }

        // priority, priorityFirst and priorityLast are three separate ints. Each is pushed into
        // the shim only when the builder has it, and otherwise the shim settles it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "priority"
        })]
        public sealed override int priority()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.priority() : this.priorityValue;
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "priorityFirst"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int priorityFirst()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.priorityFirst() : this.priorityFirstValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "priorityLast"
        })]
        public sealed override int priorityLast()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.priorityLast() : this.priorityLastValue;
        }

        // The qualifications list, built by the constructor and returned directly. The same
        // immutable instance is compared in equalTo and hashed in hashCode.
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "qualifications"
        })]
        public sealed override global::com.google.common.collect.ImmutableList qualifications()
        {
            return this.qualificationsValue;
        }

        // An Optional Duration defaulted through the shim and marked for string shape on writing.
        // No include filter is attached, unlike minVisitDuration and jointVisitDuration.
        [SignatureAttribute("()Ljava/util/Optional<Ljava/time/Duration;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "returnStartDuration"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
        public sealed override global::java.util.Optional returnStartDuration()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.returnStartDuration() : this.returnStartDurationValue;
        }

        // A shim-defaulted flag written through InlcusionFilter+DefaultBooleanFalseFilter, the
        // same filter used on isWaitOnEarlyArrivalFirstNode.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonInclude;",
            "value",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "CUSTOM"
            },
            "valueFilter",
            new object[] {
                (byte)99,
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "routeDependentVisitDuration"
        })]
        public sealed override bool routeDependentVisitDuration()
        {
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.routeDependentVisitDuration() : this.routeDependentVisitDurationValue;
        }

        // The required NodeType, stored directly by the constructor. It has no shim step and no
        // include filter.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "type"
        })]
        public sealed override NodeType type()
        {
            return this.typeValue;
        }

        // The required Duration, set straight from the builder. This differs from minVisitDuration
        // and jointVisitDuration, which pass through the shim and may take defaults.
        [com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/4/8-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "visitDuration"
        })]
        public sealed override global::java.time.Duration visitDuration()
        {
            return this.visitDurationValue;
        }

        // Starts the staged builder. The returned IdBuildStage is always a new Node.Builder, which
        // fromJson relies on when it casts the result back to Node.Builder.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Node.IdBuildStage builder()
        {
            return new Node.Builder(null);
        }

        // Copies everything out of the builder in a fixed order. Required, list and nullable
        // attributes go straight into fields. Every defaulted attribute the builder received goes
        // into the shim. Then the shim's answer for each defaulted attribute is stored in its
        // field, and finally the shim is dropped.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Node(Node.Builder source)
        {
            // The shim is installed before anything else, so any accessor called while the node is
            // half built answers from the shim instead of reading a field that is not yet filled.
            this.initShim = new Node.InitShim(this, null);
            // A full fence, so the shim store is not reordered after the field writes that follow
            // it.
            Thread.MemoryBarrier();
            // Required values go straight into fields. They are written before any shim getter
            // runs below, so anything those getters read from this node is already in place.
            this.idValue = Node.Builder.getId(source);
            this.typeValue = Node.Builder.getType(source);
            // build() turns each list builder held by the builder into the ImmutableList stored
            // here. Later additions to the builder do not change this node.
            this.openingHoursValue = Node.Builder.getOpeningHours(source).build();
            this.visitDurationValue = Node.Builder.getVisitDuration(source);
            this.constraintsValue = Node.Builder.getConstraints(source).build();
            // Offered node, load dimension and lockdown time may be null and are stored as they
            // are. Their accessors wrap them in Optional.
            this.offeredNodeValue = Node.Builder.getOfferedNode(source);
            this.loadDimensionValue = Node.Builder.getLoadDimension(source);
            this.loadValue = Node.Builder.getLoad(source).build();
            this.qualificationsValue = Node.Builder.getQualifications(source).build();
            this.lockdownTimeValue = Node.Builder.getLockdownTime(source);
            // Only attributes the builder actually received are pushed into the shim. For the
            // rest, the shim is left to supply the value when it is asked below.
            if (Node.Builder.hasLocationId(source))
            {
                this.initShim.locationId(Node.Builder.getLocationId(source));
            }

            if (Node.Builder.hasFixCost(source))
            {
                this.initShim.fixCost(Node.Builder.getFixCost(source));
            }

            // The same has-then-set pair repeats for each defaulted attribute. The order only
            // decides when each value enters the shim, since nothing is read back until every set
            // is done.
            if (Node.Builder.hasPriority(source))
            {
                this.initShim.priority(Node.Builder.getPriority(source));
            }

            if (Node.Builder.hasPriorityFirst(source))
            {
                this.initShim.priorityFirst(Node.Builder.getPriorityFirst(source));
            }

            if (Node.Builder.hasPriorityLast(source))
            {
                this.initShim.priorityLast(Node.Builder.getPriorityLast(source));
            }

            if (Node.Builder.hasIsStayNode(source))
            {
                this.initShim.isStayNode(Node.Builder.getIsStayNode(source));
            }

            if (Node.Builder.hasIsWorkNode(source))
            {
                this.initShim.isWorkNode(Node.Builder.getIsWorkNode(source));
            }

            if (Node.Builder.hasIsUnassigned(source))
            {
                this.initShim.isUnassigned(Node.Builder.getIsUnassigned(source));
            }

            if (Node.Builder.hasIsWaitOnEarlyArrival(source))
            {
                this.initShim.isWaitOnEarlyArrival(Node.Builder.getIsWaitOnEarlyArrival(source));
            }

            if (Node.Builder.hasIsWaitOnEarlyArrivalFirstNode(source))
            {
                this.initShim.isWaitOnEarlyArrivalFirstNode(Node.Builder.getIsWaitOnEarlyArrivalFirstNode(source));
            }

            if (Node.Builder.hasIsOpeningHoursIncludesDuration(source))
            {
                this.initShim.isOpeningHoursIncludesDuration(Node.Builder.getIsOpeningHoursIncludesDuration(source));
            }

            if (Node.Builder.hasIsOptional(source))
            {
                this.initShim.isOptional(Node.Builder.getIsOptional(source));
            }

            if (Node.Builder.hasIsCausingIdleTimeCost(source))
            {
                this.initShim.isCausingIdleTimeCost(Node.Builder.getIsCausingIdleTimeCost(source));
            }

            if (Node.Builder.hasIsOptimizable(source))
            {
                this.initShim.isOptimizable(Node.Builder.getIsOptimizable(source));
            }

            if (Node.Builder.hasNodeColor(source))
            {
                this.initShim.nodeColor(Node.Builder.getNodeColor(source));
            }

            if (Node.Builder.hasMinAutoFilterProtectedExecutions(source))
            {
                this.initShim.minAutoFilterProtectedExecutions(Node.Builder.getMinAutoFilterProtectedExecutions(source));
            }

            // nodeDepot, like locationId and returnStartDuration, is handed to the shim in the
            // form the builder's getter returns it.
            if (Node.Builder.hasNodeDepot(source))
            {
                this.initShim.nodeDepot(Node.Builder.getNodeDepot(source));
            }

            if (Node.Builder.hasRouteDependentVisitDuration(source))
            {
                this.initShim.routeDependentVisitDuration(Node.Builder.getRouteDependentVisitDuration(source));
            }

            if (Node.Builder.hasMinVisitDuration(source))
            {
                this.initShim.minVisitDuration(Node.Builder.getMinVisitDuration(source));
            }

            if (Node.Builder.hasJointVisitDuration(source))
            {
                this.initShim.jointVisitDuration(Node.Builder.getJointVisitDuration(source));
            }

            if (Node.Builder.hasReturnStartDuration(source))
            {
                this.initShim.returnStartDuration(Node.Builder.getReturnStartDuration(source));
            }

            // Each of the twenty-one defaulted values is read from the shim, whether or not the
            // builder supplied it, and stored in its field. Until this point those fields still
            // hold their zero defaults.
            this.locationIdValue = this.initShim.locationId();
            this.fixCostValue = this.initShim.fixCost();
            this.priorityValue = this.initShim.priority();
            this.priorityFirstValue = this.initShim.priorityFirst();
            this.priorityLastValue = this.initShim.priorityLast();
            this.isStayNodeValue = this.initShim.isStayNode();
            this.isWorkNodeValue = this.initShim.isWorkNode();
            this.isUnassignedValue = this.initShim.isUnassigned();
            this.isWaitOnEarlyArrivalValue = this.initShim.isWaitOnEarlyArrival();
            this.isWaitOnEarlyArrivalFirstNodeValue = this.initShim.isWaitOnEarlyArrivalFirstNode();
            this.isOpeningHoursIncludesDurationValue = this.initShim.isOpeningHoursIncludesDuration();
            this.isOptionalValue = this.initShim.isOptional();
            this.isCausingIdleTimeCostValue = this.initShim.isCausingIdleTimeCost();
            this.isOptimizableValue = this.initShim.isOptimizable();
            this.nodeColorValue = this.initShim.nodeColor();
            this.minAutoFilterProtectedExecutionsValue = this.initShim.minAutoFilterProtectedExecutions();
            this.nodeDepotValue = this.initShim.nodeDepot();
            this.routeDependentVisitDurationValue = this.initShim.routeDependentVisitDuration();
            this.minVisitDurationValue = this.initShim.minVisitDuration();
            this.jointVisitDurationValue = this.initShim.jointVisitDuration();
            this.returnStartDurationValue = this.initShim.returnStartDuration();
            // Clearing the shim switches every shimmed accessor over to the fields. It must come
            // after all the copies above, or an accessor would return a field that is not yet
            // filled.
            this.initShim = null;
            // As a volatile write, the null store already keeps the earlier field writes ahead of
            // it. The fence also keeps it ahead of whatever the caller then does with the new
            // node, such as handing it to another thread.
            Thread.MemoryBarrier();
        }

        // A static entry point to the base class's own locationId, bypassing the override in this
        // class. Being private, it can be called only from within Node, including nested types.
        // Each of the twenty-one shimmed attributes has one such static and instance pair.
        private static global::java.util.Optional superLocationId(Node node)
        {
            return node.baseLocationId();
        }

        // A plain locationId() call would hit the sealed override and return the shim's or the
        // field's value. Calling through base reaches the inherited implementation instead.
        private global::java.util.Optional baseLocationId()
        {
            return base.locationId();
        }

        private static global::java.lang.Double superFixCost(Node node)
        {
            return node.baseFixCost();
        }

        private global::java.lang.Double baseFixCost()
        {
            return base.fixCost();
        }

        // Like every pair here, the priority helpers return exactly what the base class computes,
        // so any default defined there is what they yield.
        private static int superPriority(Node node)
        {
            return node.basePriority();
        }

        private int basePriority()
        {
            return base.priority();
        }

        private static int superPriorityFirst(Node node)
        {
            return node.basePriorityFirst();
        }

        private int basePriorityFirst()
        {
            return base.priorityFirst();
        }

        private static int superPriorityLast(Node node)
        {
            return node.basePriorityLast();
        }

        private int basePriorityLast()
        {
            return base.priorityLast();
        }

        private static bool superIsStayNode(Node node)
        {
            return node.baseIsStayNode();
        }

        private bool baseIsStayNode()
        {
            return base.isStayNode();
        }

        private static bool superIsWorkNode(Node node)
        {
            return node.baseIsWorkNode();
        }

        private bool baseIsWorkNode()
        {
            return base.isWorkNode();
        }

        private static bool superIsUnassigned(Node node)
        {
            return node.baseIsUnassigned();
        }

        private bool baseIsUnassigned()
        {
            return base.isUnassigned();
        }

        // The flag helpers follow the same shape. The static form takes the node as an argument,
        // so it can be called without an instance context of its own.
        private static bool superIsWaitOnEarlyArrival(Node node)
        {
            return node.baseIsWaitOnEarlyArrival();
        }

        private bool baseIsWaitOnEarlyArrival()
        {
            return base.isWaitOnEarlyArrival();
        }

        private static bool superIsWaitOnEarlyArrivalFirstNode(Node node)
        {
            return node.baseIsWaitOnEarlyArrivalFirstNode();
        }

        private bool baseIsWaitOnEarlyArrivalFirstNode()
        {
            return base.isWaitOnEarlyArrivalFirstNode();
        }

        private static bool superIsOpeningHoursIncludesDuration(Node node)
        {
            return node.baseIsOpeningHoursIncludesDuration();
        }

        private bool baseIsOpeningHoursIncludesDuration()
        {
            return base.isOpeningHoursIncludesDuration();
        }

        private static bool superIsOptional(Node node)
        {
            return node.baseIsOptional();
        }

        private bool baseIsOptional()
        {
            return base.isOptional();
        }

        private static bool superIsCausingIdleTimeCost(Node node)
        {
            return node.baseIsCausingIdleTimeCost();
        }

        private bool baseIsCausingIdleTimeCost()
        {
            return base.isCausingIdleTimeCost();
        }

        private static bool superIsOptimizable(Node node)
        {
            return node.baseIsOptimizable();
        }

        private bool baseIsOptimizable()
        {
            return base.isOptimizable();
        }

        // The NodeColor pair returns the base class's colour without touching nodeColorValue or
        // the shim.
        private static NodeColor superNodeColor(Node node)
        {
            return node.baseNodeColor();
        }

        private NodeColor baseNodeColor()
        {
            return base.nodeColor();
        }

        private static int superMinAutoFilterProtectedExecutions(Node node)
        {
            return node.baseMinAutoFilterProtectedExecutions();
        }

        private int baseMinAutoFilterProtectedExecutions()
        {
            return base.minAutoFilterProtectedExecutions();
        }

        private static global::java.util.Optional superNodeDepot(Node node)
        {
            return node.baseNodeDepot();
        }

        private global::java.util.Optional baseNodeDepot()
        {
            return base.nodeDepot();
        }

        private static bool superRouteDependentVisitDuration(Node node)
        {
            return node.baseRouteDependentVisitDuration();
        }

        private bool baseRouteDependentVisitDuration()
        {
            return base.routeDependentVisitDuration();
        }

        private static global::java.time.Duration superMinVisitDuration(Node node)
        {
            return node.baseMinVisitDuration();
        }

        private global::java.time.Duration baseMinVisitDuration()
        {
            return base.minVisitDuration();
        }

        private static global::java.time.Duration superJointVisitDuration(Node node)
        {
            return node.baseJointVisitDuration();
        }

        private global::java.time.Duration baseJointVisitDuration()
        {
            return base.jointVisitDuration();
        }

        // The last pair, for returnStartDuration, completes the set. Every attribute that is
        // pushed into the shim in the constructor has a matching super and base helper.
        private static global::java.util.Optional superReturnStartDuration(Node node)
        {
            return node.baseReturnStartDuration();
        }

        private global::java.util.Optional baseReturnStartDuration()
        {
            return base.returnStartDuration();
        }

        // Compares fields directly rather than calling the accessors, so it assumes construction
        // has finished. The chain of && stops at the first attribute that differs, and equals
        // calls it only after confirming the argument is a Node.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(Node another)
        {
            // Every attribute is compared. The offered node, load dimension and lockdown time may be
            // null, so all references go through Objects.equals.
            return global::java.util.Objects.equals(this.idValue, another.idValue)
                && global::java.util.Objects.equals(this.locationIdValue, another.locationIdValue)
                && global::java.util.Objects.equals(this.typeValue, another.typeValue)
                && global::java.util.Objects.equals(this.openingHoursValue, another.openingHoursValue)
                && global::java.util.Objects.equals(this.visitDurationValue, another.visitDurationValue)
                && global::java.util.Objects.equals(this.constraintsValue, another.constraintsValue)
                && global::java.util.Objects.equals(this.offeredNodeValue, another.offeredNodeValue)
                && global::java.util.Objects.equals(this.loadDimensionValue, another.loadDimensionValue)
                && global::java.util.Objects.equals(this.loadValue, another.loadValue)
                && global::java.util.Objects.equals(this.qualificationsValue, another.qualificationsValue)
                && global::java.util.Objects.equals(this.lockdownTimeValue, another.lockdownTimeValue)
                && global::java.util.Objects.equals(this.fixCostValue, another.fixCostValue)
                && this.priorityValue == another.priorityValue
                && this.priorityFirstValue == another.priorityFirstValue
                && this.priorityLastValue == another.priorityLastValue
                && this.isStayNodeValue == another.isStayNodeValue
                && this.isWorkNodeValue == another.isWorkNodeValue
                && this.isUnassignedValue == another.isUnassignedValue
                && this.isWaitOnEarlyArrivalValue == another.isWaitOnEarlyArrivalValue
                && this.isWaitOnEarlyArrivalFirstNodeValue == another.isWaitOnEarlyArrivalFirstNodeValue
                && this.isOpeningHoursIncludesDurationValue == another.isOpeningHoursIncludesDurationValue
                && this.isOptionalValue == another.isOptionalValue
                && this.isCausingIdleTimeCostValue == another.isCausingIdleTimeCostValue
                && this.isOptimizableValue == another.isOptimizableValue
                && global::java.util.Objects.equals(this.nodeColorValue, another.nodeColorValue)
                && this.minAutoFilterProtectedExecutionsValue == another.minAutoFilterProtectedExecutionsValue
                && global::java.util.Objects.equals(this.nodeDepotValue, another.nodeDepotValue)
                && this.routeDependentVisitDurationValue == another.routeDependentVisitDurationValue
                && global::java.util.Objects.equals(this.minVisitDurationValue, another.minVisitDurationValue)
                && global::java.util.Objects.equals(this.jointVisitDurationValue, another.jointVisitDurationValue)
                && global::java.util.Objects.equals(this.returnStartDurationValue, another.returnStartDurationValue);
        }

        // Null and any non-Node argument give false through the is test. Because Node is sealed,
        // no subclass can make the comparison asymmetric.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable] object obj)
        {
            // The reference check lets a node equal itself without comparing all thirty-one
            // fields.
            if ((object)this == obj)
            {
                return true;
            }
            return obj is Node && this.equalTo((Node)obj);
        }

        // Folds in every field that equalTo compares, in the same order, so nodes that are equal
        // always get equal hashes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // h = 5381, then h += (h << 5) + hash(attribute) for each attribute, in the order of equalTo.
            int h = 5381;
            // Worked first step: 5381 << 5 is 172192, so an id whose hash is 10 gives h = 5381 +
            // 172192 + 10 = 177583. Later steps grow h quickly and depend on int arithmetic
            // wrapping around in an unchecked context.
            h += (h << 5) + global::java.util.Objects.hashCode(this.idValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.locationIdValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.typeValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.openingHoursValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.visitDurationValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.constraintsValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.offeredNodeValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.loadDimensionValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.loadValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.qualificationsValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.lockdownTimeValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.fixCostValue);
            // int attributes are added as they are, with no separate hashing.
            h += (h << 5) + this.priorityValue;
            h += (h << 5) + this.priorityFirstValue;
            h += (h << 5) + this.priorityLastValue;
            // Flags add 1231 for true and 1237 for false, the same values
            // java.lang.Boolean.hashCode uses, so a flipped flag changes the hash.
            h += (h << 5) + (this.isStayNodeValue ? 1231 : 1237);
            h += (h << 5) + (this.isWorkNodeValue ? 1231 : 1237);
            h += (h << 5) + (this.isUnassignedValue ? 1231 : 1237);
            h += (h << 5) + (this.isWaitOnEarlyArrivalValue ? 1231 : 1237);
            h += (h << 5) + (this.isWaitOnEarlyArrivalFirstNodeValue ? 1231 : 1237);
            h += (h << 5) + (this.isOpeningHoursIncludesDurationValue ? 1231 : 1237);
            h += (h << 5) + (this.isOptionalValue ? 1231 : 1237);
            h += (h << 5) + (this.isCausingIdleTimeCostValue ? 1231 : 1237);
            h += (h << 5) + (this.isOptimizableValue ? 1231 : 1237);
            h += (h << 5) + global::java.util.Objects.hashCode(this.nodeColorValue);
            h += (h << 5) + this.minAutoFilterProtectedExecutionsValue;
            h += (h << 5) + global::java.util.Objects.hashCode(this.nodeDepotValue);
            h += (h << 5) + (this.routeDependentVisitDurationValue ? 1231 : 1237);
            h += (h << 5) + global::java.util.Objects.hashCode(this.minVisitDurationValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.jointVisitDurationValue);
            h += (h << 5) + global::java.util.Objects.hashCode(this.returnStartDurationValue);
            return h;
        }

        // Lists every attribute in equalTo order under the same name Jackson uses. omitNullValues
        // drops entries whose value is null, such as an offered node, load dimension or lockdown
        // time that was never set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper("Node").omitNullValues().add("id", this.idValue).add("locationId", this.locationIdValue).add("type", this.typeValue).add("openingHours", this.openingHoursValue).add("visitDuration", this.visitDurationValue).add("constraints", this.constraintsValue).add("offeredNode", this.offeredNodeValue).add("loadDimension", this.loadDimensionValue).add("load", this.loadValue).add("qualifications", this.qualificationsValue).add("lockdownTime", (object)this.lockdownTimeValue).add("fixCost", (object)this.fixCostValue).add("priority", this.priorityValue).add("priorityFirst", this.priorityFirstValue).add("priorityLast", this.priorityLastValue).add("isStayNode", this.isStayNodeValue).add("isWorkNode", this.isWorkNodeValue).add("isUnassigned", this.isUnassignedValue).add("isWaitOnEarlyArrival", this.isWaitOnEarlyArrivalValue).add("isWaitOnEarlyArrivalFirstNode", this.isWaitOnEarlyArrivalFirstNodeValue).add("isOpeningHoursIncludesDuration", this.isOpeningHoursIncludesDurationValue).add("isOptional", this.isOptionalValue).add("isCausingIdleTimeCost", this.isCausingIdleTimeCostValue).add("isOptimizable", this.isOptimizableValue).add("nodeColor", this.nodeColorValue).add("minAutoFilterProtectedExecutions", this.minAutoFilterProtectedExecutionsValue).add("nodeDepot", this.nodeDepotValue).add("routeDependentVisitDuration", this.routeDependentVisitDurationValue).add("minVisitDuration", this.minVisitDurationValue).add("jointVisitDuration", this.jointVisitDurationValue).add("returnStartDuration", this.returnStartDurationValue).toString();
        }

        // Runs the inherited check on a finished node and hands back the same instance, so
        // validation and use fit in one expression. Anything check throws propagates to the
        // caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Node validate(Node instance)
        {
            // The base check rejects a node without opening hours.
            instance.check();
            return instance;
        }

        // Jackson first binds the JSON to Node.Json and then, in delegating mode, passes that
        // object here. Unknown properties have already been skipped because of ignoreUnknown on
        // the class.
        [System.Obsolete]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
        internal static Node fromJson(Node.Json json)
        {
            // Required attributes and lists are passed on when present. Every other attribute is passed
            // on only when its setter was called, so absent ones keep the base defaults.
            Node.Builder builder = (Node.Builder)Node.builder();
            // A null id is skipped rather than passed on, which leaves the builder without one.
            // What build then does about that is up to the builder.
            if (json.idValue != null)
            {
                builder.id(json.idValue);
            }
            // Here the flag, not the value, decides. Whatever value Node.Json holds, null
            // included, is passed on once the flag is set.
            if (json.locationIdIsSet)
            {
                builder.locationId(json.locationIdValue);
            }
            if (json.typeValue != null)
            {
                builder.type(json.typeValue);
            }
            // addAll appends the parsed elements. When the list is absent, the builder's list is
            // not touched.
            if (json.openingHoursValue != null)
            {
                builder.addAllOpeningHours(json.openingHoursValue);
            }
            if (json.visitDurationValue != null)
            {
                builder.visitDuration(json.visitDurationValue);
            }
            if (json.constraintsValue != null)
            {
                builder.addAllConstraints(json.constraintsValue);
            }
            if (json.offeredNodeIsSet)
            {
                builder.offeredNode(json.offeredNodeValue);
            }
            if (json.loadDimensionIsSet)
            {
                builder.loadDimension(json.loadDimensionValue);
            }
            if (json.loadValue != null)
            {
                builder.addAllLoad(json.loadValue);
            }
            if (json.qualificationsValue != null)
            {
                builder.addAllQualifications(json.qualificationsValue);
            }
            if (json.lockdownTimeIsSet)
            {
                builder.lockdownTime(json.lockdownTimeValue);
            }
            if (json.fixCostIsSet)
            {
                builder.fixCost(json.fixCostValue);
            }
            // For these attributes the flag is the only way to tell an absent property apart from
            // one given with a default-looking value, so absent ones reach neither the builder nor
            // the shim.
            if (json.priorityIsSet)
            {
                builder.priority(json.priorityValue);
            }
            if (json.priorityFirstIsSet)
            {
                builder.priorityFirst(json.priorityFirstValue);
            }
            if (json.priorityLastIsSet)
            {
                builder.priorityLast(json.priorityLastValue);
            }
            if (json.isStayNodeIsSet)
            {
                builder.isStayNode(json.isStayNodeValue);
            }
            if (json.isWorkNodeIsSet)
            {
                builder.isWorkNode(json.isWorkNodeValue);
            }
            if (json.isUnassignedIsSet)
            {
                builder.isUnassigned(json.isUnassignedValue);
            }
            if (json.isWaitOnEarlyArrivalIsSet)
            {
                builder.isWaitOnEarlyArrival(json.isWaitOnEarlyArrivalValue);
            }
            if (json.isWaitOnEarlyArrivalFirstNodeIsSet)
            {
                builder.isWaitOnEarlyArrivalFirstNode(json.isWaitOnEarlyArrivalFirstNodeValue);
            }
            if (json.isOpeningHoursIncludesDurationIsSet)
            {
                builder.isOpeningHoursIncludesDuration(json.isOpeningHoursIncludesDurationValue);
            }
            if (json.isOptionalIsSet)
            {
                builder.isOptional(json.isOptionalValue);
            }
            if (json.isCausingIdleTimeCostIsSet)
            {
                builder.isCausingIdleTimeCost(json.isCausingIdleTimeCostValue);
            }
            if (json.isOptimizableIsSet)
            {
                builder.isOptimizable(json.isOptimizableValue);
            }
            if (json.nodeColorIsSet)
            {
                builder.nodeColor(json.nodeColorValue);
            }
            if (json.minAutoFilterProtectedExecutionsIsSet)
            {
                builder.minAutoFilterProtectedExecutions(json.minAutoFilterProtectedExecutionsValue);
            }
            if (json.nodeDepotIsSet)
            {
                builder.nodeDepot(json.nodeDepotValue);
            }
            if (json.routeDependentVisitDurationIsSet)
            {
                builder.routeDependentVisitDuration(json.routeDependentVisitDurationValue);
            }
            if (json.minVisitDurationIsSet)
            {
                builder.minVisitDuration(json.minVisitDurationValue);
            }
            if (json.jointVisitDurationIsSet)
            {
                builder.jointVisitDuration(json.jointVisitDurationValue);
            }
            if (json.returnStartDurationIsSet)
            {
                builder.returnStartDuration(json.returnStartDurationValue);
            }
            // The node comes from the same builder that code uses, so JSON input goes through the
            // same defaults and constructor steps as a node built directly.
            return builder.build();
        }

        // The required id, written once in the constructor and never changed afterwards.
        private string idValue;

        // The settled Optional location id. The accessor reads it only after the shim has been
        // cleared.
        private global::java.util.Optional locationIdValue;

        private NodeType typeValue;

        private global::com.google.common.collect.ImmutableList openingHoursValue;

        private global::java.time.Duration visitDurationValue;

        private global::com.google.common.collect.ImmutableList constraintsValue;

        // Stays null when the builder had no offered node. The accessor wraps it, and equalTo and
        // hashCode handle the null through Objects.
        [javax.annotation.Nullable]
        private OfferedNode offeredNodeValue;

        [javax.annotation.Nullable]
        private LoadDimension loadDimensionValue;

        private global::com.google.common.collect.ImmutableList loadValue;

        private global::com.google.common.collect.ImmutableList qualificationsValue;

        [javax.annotation.Nullable]
        private global::java.lang.Long lockdownTimeValue;

        // The settled fix cost as a boxed Double, copied from the shim at the end of construction.
        private global::java.lang.Double fixCostValue;

        private int priorityValue;

        private int priorityFirstValue;

        private int priorityLastValue;

        // The flag fields hold false until the constructor copies the shim's answer into them,
        // which is why the accessors check the shim first.
        private bool isStayNodeValue;

        private bool isWorkNodeValue;

        private bool isUnassignedValue;

        private bool isWaitOnEarlyArrivalValue;

        private bool isWaitOnEarlyArrivalFirstNodeValue;

        private bool isOpeningHoursIncludesDurationValue;

        private bool isOptionalValue;

        private bool isCausingIdleTimeCostValue;

        private bool isOptimizableValue;

        private NodeColor nodeColorValue;

        // The settled int, compared with == in equalTo and added unhashed in hashCode.
        private int minAutoFilterProtectedExecutionsValue;

        private global::java.util.Optional nodeDepotValue;

        private bool routeDependentVisitDurationValue;

        private global::java.time.Duration minVisitDurationValue;

        private global::java.time.Duration jointVisitDurationValue;

        private global::java.util.Optional returnStartDurationValue;

        // Non-null only while the constructor runs. It is volatile so that every accessor sees the
        // latest store, and NonSerialized so the temporary shim is never part of serialized state.
        [System.NonSerialized]
        private volatile Node.InitShim initShim;
    }
}
