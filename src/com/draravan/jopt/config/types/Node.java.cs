/*
 * Declares, inside the sealed Node type, a nested Json holder that Jackson fills while reading a
 * node from JSON. Each annotated setter stores the incoming value in a field ending in Value and
 * then raises a matching IsSet flag, so a property present in the input can be told apart from one
 * that was left out. Field auto-detection is turned off on the holder, so only these annotated
 * setters bind, while the outer Node type tells Jackson to skip unknown properties rather than
 * fail. Every accessor inherited from AbstractNode throws UnsupportedOperationException, so the
 * holder's data is reachable only through its fields.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.annotation;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.config.types
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[SourceFile("Node.java")]
	[JsonIgnorePropertiesAttribute(ignoreUnknown = true)]
	public sealed partial class Node : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
	{
		[SourceFile("Node.java")]
		[JsonDeserializeAttribute]
		[Obsolete]
		[Deprecated]
		[JsonAutoDetectAttribute(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed partial class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractNode
		{
			/// <summary>
			/// The custom JsonInclude filter acts when the property is written, not read: Jackson
			/// creates a DefaultBooleanTrueFilter and calls its equals with the property value,
			/// leaving the property out of the output whenever that call returns true.
			/// </summary>
			[JsonPropertyAttribute(value = "isWorkNode")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public void setIsWorkNode(bool isWorkNode)
			{
				// The value is stored first and the flag second, so an explicit false still counts
				// as set. For {"isWorkNode": false}, isWorkNodeValue becomes false and
				// isWorkNodeIsSet becomes true. Input without the key never calls this method, so
				// both fields stay as they were.
				this.isWorkNodeValue = isWorkNode;
				this.isWorkNodeIsSet = true;
			}

			/// <summary>
			/// Unlike most neighbouring boolean setters, no JsonInclude filter is attached, so on
			/// writing this property follows the mapper's ordinary inclusion rule.
			/// </summary>
			[JsonPropertyAttribute(value = "isUnassigned")]
			public void setIsUnassigned(bool isUnassigned)
			{
				this.isUnassignedValue = isUnassigned;
				this.isUnassignedIsSet = true;
			}

			/// <summary>
			/// Same value-then-flag pattern as setIsWorkNode, with the same
			/// DefaultBooleanTrueFilter deciding omission when written.
			/// </summary>
			[JsonPropertyAttribute(value = "isWaitOnEarlyArrival")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public void setIsWaitOnEarlyArrival(bool isWaitOnEarlyArrival)
			{
				this.isWaitOnEarlyArrivalValue = isWaitOnEarlyArrival;
				this.isWaitOnEarlyArrivalIsSet = true;
			}

			/// <summary>
			/// This property uses DefaultBooleanFalseFilter rather than the true-filter used by
			/// isWaitOnEarlyArrival, so the two related flags are filtered by different filter
			/// classes on output.
			/// </summary>
			[JsonPropertyAttribute(value = "isWaitOnEarlyArrivalFirstNode")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			public void setIsWaitOnEarlyArrivalFirstNode(bool isWaitOnEarlyArrivalFirstNode)
			{
				this.isWaitOnEarlyArrivalFirstNodeValue = isWaitOnEarlyArrivalFirstNode;
				this.isWaitOnEarlyArrivalFirstNodeIsSet = true;
			}

			[JsonPropertyAttribute(value = "isOpeningHoursIncludesDuration")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public void setIsOpeningHoursIncludesDuration(bool isOpeningHoursIncludesDuration)
			{
				this.isOpeningHoursIncludesDurationValue = isOpeningHoursIncludesDuration;
				this.isOpeningHoursIncludesDurationIsSet = true;
			}

			[JsonPropertyAttribute(value = "isOptional")]
			public void setIsOptional(bool isOptional)
			{
				this.isOptionalValue = isOptional;
				this.isOptionalIsSet = true;
			}

			[JsonPropertyAttribute(value = "isCausingIdleTimeCost")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost)
			{
				this.isCausingIdleTimeCostValue = isCausingIdleTimeCost;
				this.isCausingIdleTimeCostIsSet = true;
			}

			[JsonPropertyAttribute(value = "isOptimizable")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public void setIsOptimizable(bool isOptimizable)
			{
				this.isOptimizableValue = isOptimizable;
				this.isOptimizableIsSet = true;
			}

			/// <summary>
			/// The reference is kept as given; a JSON null reaches this method as null and still
			/// sets nodeColorIsSet, so an explicit null differs from an absent key.
			/// </summary>
			[JsonPropertyAttribute(value = "nodeColor")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultNodeColorFilter))]
			public void setNodeColor(com.draravan.jopt.config.types.NodeColor nodeColor)
			{
				this.nodeColorValue = nodeColor;
				this.nodeColorIsSet = true;
			}

			/// <summary>
			/// The parameter is a plain int, so no null is stored; any number Jackson reads,
			/// including zero or a negative value, is kept without a range check.
			/// </summary>
			[JsonPropertyAttribute(value = "minAutoFilterProtectedExecutions")]
			public void setMinAutoFilterProtectedExecutions(int minAutoFilterProtectedExecutions)
			{
				this.minAutoFilterProtectedExecutionsValue = minAutoFilterProtectedExecutions;
				this.minAutoFilterProtectedExecutionsIsSet = true;
			}

			/// <summary>
			/// The Signature attribute records the element type as Optional of INodeDepot. Because
			/// the parameter is also marked Nullable, nodeDepotValue can end up null, an empty
			/// Optional or a filled Optional, and nodeDepotIsSet separates all three from the key
			/// being absent.
			/// </summary>
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
			[JsonPropertyAttribute(value = "nodeDepot")]
			public void setNodeDepot([Nullable] global::java.util.Optional nodeDepot)
			{
				this.nodeDepotValue = nodeDepot;
				this.nodeDepotIsSet = true;
			}

			[JsonPropertyAttribute(value = "routeDependentVisitDuration")]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			public void setRouteDependentVisitDuration(bool routeDependentVisitDuration)
			{
				this.routeDependentVisitDurationValue = routeDependentVisitDuration;
				this.routeDependentVisitDurationIsSet = true;
			}

			/// <summary>
			/// Three attributes work together here: JsonProperty binds the key, JsonFormat asks for
			/// the Duration in string shape, and DefaultDuration2SecondsFilter decides on output
			/// whether the value is omitted. A null Duration is stored as is and still marks the
			/// property as set.
			/// </summary>
			[JsonPropertyAttribute(value = "minVisitDuration")]
			[JsonFormatAttribute(shape = JsonFormat.Shape.__Enum.STRING)]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDuration2SecondsFilter))]
			public void setMinVisitDuration([Nullable] global::java.time.Duration minVisitDuration)
			{
				this.minVisitDurationValue = minVisitDuration;
				this.minVisitDurationIsSet = true;
			}

			/// <summary>
			/// Same string-shaped Duration handling as setMinVisitDuration, but output omission is
			/// decided by DefaultDurationZeroFilter instead.
			/// </summary>
			[JsonPropertyAttribute(value = "jointVisitDuration")]
			[JsonFormatAttribute(shape = JsonFormat.Shape.__Enum.STRING)]
			[JsonIncludeAttribute(value = JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
			public void setJointVisitDuration([Nullable] global::java.time.Duration jointVisitDuration)
			{
				this.jointVisitDurationValue = jointVisitDuration;
				this.jointVisitDurationIsSet = true;
			}

			/// <summary>
			/// The string shape applies to the Duration inside the Optional; with no JsonInclude
			/// filter, this property is written under the mapper's ordinary inclusion rule.
			/// </summary>
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[JsonPropertyAttribute(value = "returnStartDuration")]
			[JsonFormatAttribute(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setReturnStartDuration([Nullable] global::java.util.Optional returnStartDuration)
			{
				this.returnStartDurationValue = returnStartDuration;
				this.returnStartDurationIsSet = true;
			}

			/// <summary>
			/// Each accessor override from here on throws, so a Json instance cannot stand in for a
			/// real node: calling id(), type() or any other getter fails at the call. NoInlining
			/// keeps each throwing method as its own call frame.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override string id()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
			public override global::java.util.Optional locationId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override NodeType type()
			{
				throw new UnsupportedOperationException();
			}

			/// <summary>
			/// openingHours(), constraints() and qualifications() are declared as raw List in C#,
			/// with element types carried only by the Signature attributes; they throw like every
			/// other accessor here.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;")]
			public override global::java.util.List openingHours()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::java.time.Duration visitDuration()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
			public override global::java.util.List constraints()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
			public override global::java.util.Optional offeredNode()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
			public override global::java.util.Optional loadDimension()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Ljava/lang/Double;>;")]
			public override global::java.util.List load()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;")]
			public override global::java.util.List qualifications()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
			public override global::java.util.Optional lockdownTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::java.lang.Double fixCost()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override int priority()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override int priorityFirst()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override int priorityLast()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isStayNode()
			{
				throw new UnsupportedOperationException();
			}

			/// <summary>
			/// Throws even after setIsWorkNode has run; the stored setting lives only in
			/// isWorkNodeValue and isWorkNodeIsSet, not behind this accessor.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isWorkNode()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isUnassigned()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isWaitOnEarlyArrival()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isWaitOnEarlyArrivalFirstNode()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isOpeningHoursIncludesDuration()
			{
				throw new UnsupportedOperationException();
			}

			/// <summary>
			/// Likewise for isOptional: setIsOptional fills isOptionalValue and isOptionalIsSet,
			/// but this accessor never reads them.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isOptional()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isCausingIdleTimeCost()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool isOptimizable()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override NodeColor nodeColor()
			{
				throw new UnsupportedOperationException();
			}

			/// <summary>
			/// The int return type means no sentinel value is possible here; the recorded number
			/// lives only in minAutoFilterProtectedExecutionsValue, with its IsSet flag telling
			/// whether the input gave one.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override int minAutoFilterProtectedExecutions()
			{
				throw new UnsupportedOperationException();
			}

			/// <summary>
			/// The depot, including the distinction between null, empty and filled Optional, is
			/// available only from nodeDepotValue; this accessor always throws.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			public override global::java.util.Optional nodeDepot()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override bool routeDependentVisitDuration()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::java.time.Duration minVisitDuration()
			{
				// Although setMinVisitDuration accepts null, nothing here returns it; reading goes
				// through minVisitDurationValue and minVisitDurationIsSet.
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override global::java.time.Duration jointVisitDuration()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
			public override global::java.util.Optional returnStartDuration()
			{
				// The last accessor follows the same rule: the Optional passed to
				// setReturnStartDuration is held in returnStartDurationValue, with
				// returnStartDurationIsSet recording whether the key appeared.
				throw new UnsupportedOperationException();
			}
		}
	}
}
