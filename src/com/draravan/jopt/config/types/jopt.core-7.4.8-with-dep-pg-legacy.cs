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
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Constraint;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "constraints"
        })]
        public global::com.google.common.collect.ImmutableList constraints()
        {
            // The list is built from the builder once in the constructor and returned as is,
            // without the shim. It is never null but may be empty.
            return this.constraintsValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "fixCost"
        })]
        public sealed override global::java.lang.Double fixCost()
        {
            // Reading initShim into a local means the null check and the call use the same
            // reference. It is non-null only while the constructor runs, and after that the cached
            // field is returned.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.fixCost() : this.fixCostValue;
        }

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
            // While the node is being built, this answer comes from the shim. When writing JSON, a
            // custom value filter decides whether the property is left out.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isCausingIdleTimeCost() : this.isCausingIdleTimeCostValue;
        }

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
            // Answered by the shim during construction and by the cached field afterwards. The
            // custom value filter decides whether the flag is written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOpeningHoursIncludesDuration() : this.isOpeningHoursIncludesDurationValue;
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isOptimizable"
        })]
        public sealed override bool isOptimizable()
        {
            // Answered by the shim during construction and by the cached field afterwards. The
            // custom value filter decides whether the flag is written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOptimizable() : this.isOptimizableValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isOptional"
        })]
        public sealed override bool isOptional()
        {
            // Answered by the shim during construction and by the cached field afterwards. No
            // inclusion filter applies, so this flag is always written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isOptional() : this.isOptionalValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isStayNode"
        })]
        public sealed override bool isStayNode()
        {
            // Answered by the shim during construction and by the cached field afterwards. This
            // flag is always written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isStayNode() : this.isStayNodeValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "isUnassigned"
        })]
        public sealed override bool isUnassigned()
        {
            // Answered by the shim during construction and by the cached field afterwards. This
            // flag is always written.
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
            // Answered by the shim during construction and by the cached field afterwards. The
            // custom value filter decides whether the flag is written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWaitOnEarlyArrival() : this.isWaitOnEarlyArrivalValue;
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
            // This flag uses the false-default filter, unlike the true-default filter on the other
            // wait flag, so the two can be left out of JSON under different values.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWaitOnEarlyArrivalFirstNode() : this.isWaitOnEarlyArrivalFirstNodeValue;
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
            "isWorkNode"
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool isWorkNode()
        {
            // Answered by the shim during construction and by the cached field afterwards. The
            // custom value filter decides whether the flag is written.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.isWorkNode() : this.isWorkNodeValue;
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
            // Written as a string duration. The zero-duration filter decides whether it is left
            // out.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.jointVisitDuration() : this.jointVisitDurationValue;
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "load"
        })]
        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Ljava/lang/Double;>;")]
        public global::com.google.common.collect.ImmutableList load()
        {
            return this.loadValue;
        }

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
            // The field may be null, and the getter turns that into an empty Optional instead of
            // returning null.
            return global::java.util.Optional.ofNullable(this.loadDimensionValue);
        }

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
            // The Optional itself comes from the shim or the cached field, and it is not
            // re-wrapped here.
            Node.InitShim shim = this.initShim;
            return shim != null ? shim.locationId() : this.locationIdValue;
        }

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
            // Null turns into an empty Optional. This value never goes through the shim.
            return global::java.util.Optional.ofNullable(this.lockdownTimeValue);
        }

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
            // Answered by the shim during construction and by the cached int afterwards. It is
            // always written, zero included.
            return shim != null ? shim.minAutoFilterProtectedExecutions() : this.minAutoFilterProtectedExecutionsValue;
        }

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
            // Written as a string duration. Its filter is the two-second one, not the
            // zero-duration filter used for the joint visit duration.
            return shim != null ? shim.minVisitDuration() : this.minVisitDurationValue;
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
            // Answered by the shim during construction and by the cached field afterwards. A
            // color-specific filter decides whether it is written.
            return shim != null ? shim.nodeColor() : this.nodeColorValue;
        }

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
            // Returns the Optional held by the shim or the cached field.
            return shim != null ? shim.nodeDepot() : this.nodeDepotValue;
        }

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
            // Null turns into an empty Optional.
            return global::java.util.Optional.ofNullable(this.offeredNodeValue);
        }

        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/OpeningHours;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "openingHours"
        })]
        public global::com.google.common.collect.ImmutableList openingHours()
        {
            return this.openingHoursValue;
        }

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
            // The three priorities each go through the shim on their own, so setting one does not
            // set the others.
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

        [SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/Qualification;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "qualifications"
        })]
        public global::com.google.common.collect.ImmutableList qualifications()
        {
            return this.qualificationsValue;
        }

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
            // Returns an Optional duration, written as a string when present.
            return shim != null ? shim.returnStartDuration() : this.returnStartDurationValue;
        }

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
            // Uses the false-default filter, so it may be left out of JSON under a different value
            // than the true-default flags.
            return shim != null ? shim.routeDependentVisitDuration() : this.routeDependentVisitDurationValue;
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "type"
        })]
        public sealed override NodeType type()
        {
            // Required at the builder stage and set directly, so it never goes through the shim.
            return this.typeValue;
        }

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
            // Set directly from the builder and written as a string duration with no inclusion
            // filter, so it always appears in JSON.
            return this.visitDurationValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Node.IdBuildStage builder()
        {
            // Building starts at the id stage. The staged builder makes callers set the required
            // values in order before build() becomes reachable, and build() passes the builder to
            // the private constructor.
            return new Node.Builder(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Node(Node.Builder source)
        {
            // The shim is installed before any field is set, so every getter that checks it
            // answers through the shim for the whole time the constructor runs, and never from a
            // field that has not been assigned yet.
            this.initShim = new Node.InitShim(this, null);
            // The full fence keeps the shim store from moving past the field writes that follow,
            // so no thread can see fields being filled while the shim reference still reads as
            // null.
            Thread.MemoryBarrier();
            // The id, type, lists, visit duration and the nullable references are copied straight
            // from the builder, before any shim lookup, so any default the shim works out from
            // them finds them already set.
            this.idValue = Node.Builder.getId(source);
            this.typeValue = Node.Builder.getType(source);
            // Each list builder is frozen here into an ImmutableList. Later changes to the builder
            // therefore cannot reach this node, and an empty builder gives an empty list rather
            // than null.
            this.openingHoursValue = Node.Builder.getOpeningHours(source).build();
            this.visitDurationValue = Node.Builder.getVisitDuration(source);
            this.constraintsValue = Node.Builder.getConstraints(source).build();
            // The offered node, load dimension and lockdown time are stored as they are and may be
            // null. Their getters wrap them in Optional.ofNullable and never go through the shim.
            this.offeredNodeValue = Node.Builder.getOfferedNode(source);
            this.loadDimensionValue = Node.Builder.getLoadDimension(source);
            this.loadValue = Node.Builder.getLoad(source).build();
            this.qualificationsValue = Node.Builder.getQualifications(source).build();
            this.lockdownTimeValue = Node.Builder.getLockdownTime(source);
            // An attribute is pushed into the shim only when the builder marks it as explicitly
            // set. Otherwise the shim supplies its own value when it is read in the second pass
            // below.
            if (Node.Builder.hasLocationId(source))
            {
                this.initShim.locationId(Node.Builder.getLocationId(source));
            }

            if (Node.Builder.hasFixCost(source))
            {
                this.initShim.fixCost(Node.Builder.getFixCost(source));
            }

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

            // Second pass: every shim-backed attribute is read once and cached in its field. This
            // order lets a default that depends on another attribute, read through the getters,
            // resolve while the shim is still present.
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
            // Once the shim is cleared, every getter reads only the cached fields. Nothing can
            // change those fields after this point, which is what makes the node immutable.
            this.initShim = null;
            // This fence publishes the cached field values together with the null shim, so any
            // thread that sees the cleared shim also sees the filled fields.
            Thread.MemoryBarrier();
        }
    }
}
