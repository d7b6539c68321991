/*
 * Holds the settings of a pillar node as an immutable value: two optional attributes, a resource
 * id string and a late margin, and eight boolean flags. A mutable Builder collects whatever the
 * caller sets, and build() hands it to the private constructor, which fills every gap. Unset
 * Optionals become Optional.empty(), and unset flags take the value the abstract base class
 * returns. Nothing is required, so builder().build() yields an instance made only of defaults.
 * equals, hashCode and toString cover all ten fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractGeoPillarNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class GeoPillarNode : AbstractOptimizationConfig.AbstractGeoPillarNode
	{
		private readonly Optional attachedResourceIdValue;

		private readonly Optional connectionRelatedLateMarginValue;

		private readonly bool isAutoTransformable2StartAnchorValue;

		private readonly bool isForcedStayNodeValue;

		private readonly bool isOverwritingRouteStartValue;

		private readonly bool isOverwritingRouteTerminationValue;

		private readonly bool isSchedulableAfterWorkingHoursValue;

		private readonly bool isSchedulableBeforeWorkingHoursValue;

		private readonly bool isTimeAdjustableAnchorValue;

		private readonly bool onlyScheduledInCompanyValue;

		private GeoPillarNode(GeoPillarNode.Builder builder)
		{
			attachedResourceIdValue = builder.attachedResourceIdValue ?? Optional.empty();
			connectionRelatedLateMarginValue = builder.connectionRelatedLateMarginValue ?? Optional.empty();
			// base.isAutoTransformable2StartAnchor() calls the abstract class's own implementation
			// without virtual dispatch; calling the overriding accessor here would return this
			// not-yet-assigned field, which is still false, instead of the base default. The seven
			// lines below work the same way. Example: if the base method returns true and the
			// builder never set the flag, the value is true; an explicit
			// isAutoTransformable2StartAnchor(false) on the builder gives false.
			isAutoTransformable2StartAnchorValue = builder.isAutoTransformable2StartAnchorValue ?? base.isAutoTransformable2StartAnchor();
			isForcedStayNodeValue = builder.isForcedStayNodeValue ?? base.isForcedStayNode();
			isOverwritingRouteStartValue = builder.isOverwritingRouteStartValue ?? base.isOverwritingRouteStart();
			isOverwritingRouteTerminationValue = builder.isOverwritingRouteTerminationValue ?? base.isOverwritingRouteTermination();
			isSchedulableAfterWorkingHoursValue = builder.isSchedulableAfterWorkingHoursValue ?? base.isSchedulableAfterWorkingHours();
			isSchedulableBeforeWorkingHoursValue = builder.isSchedulableBeforeWorkingHoursValue ?? base.isSchedulableBeforeWorkingHours();
			isTimeAdjustableAnchorValue = builder.isTimeAdjustableAnchorValue ?? base.isTimeAdjustableAnchor();
			onlyScheduledInCompanyValue = builder.onlyScheduledInCompanyValue ?? base.onlyScheduledInCompany();
		}

		[JsonProperty("attachedResourceId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional attachedResourceId()
		{
			return attachedResourceIdValue;
		}

		[JsonProperty("connectionRelatedLateMargin")]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionRelatedLateMargin;>;")]
		public sealed override Optional connectionRelatedLateMargin()
		{
			return connectionRelatedLateMarginValue;
		}

		[JsonProperty("isAutoTransformable2StartAnchor")]
		public sealed override bool isAutoTransformable2StartAnchor()
		{
			return isAutoTransformable2StartAnchorValue;
		}

		[JsonProperty("isForcedStayNode")]
		public sealed override bool isForcedStayNode()
		{
			return isForcedStayNodeValue;
		}

		[JsonProperty("isOverwritingRouteStart")]
		public sealed override bool isOverwritingRouteStart()
		{
			return isOverwritingRouteStartValue;
		}

		[JsonProperty("isOverwritingRouteTermination")]
		public sealed override bool isOverwritingRouteTermination()
		{
			return isOverwritingRouteTerminationValue;
		}

		[JsonProperty("isSchedulableAfterWorkingHours")]
		public sealed override bool isSchedulableAfterWorkingHours()
		{
			return isSchedulableAfterWorkingHoursValue;
		}

		[JsonProperty("isSchedulableBeforeWorkingHours")]
		public sealed override bool isSchedulableBeforeWorkingHours()
		{
			return isSchedulableBeforeWorkingHoursValue;
		}

		[JsonProperty("isTimeAdjustableAnchor")]
		public sealed override bool isTimeAdjustableAnchor()
		{
			return isTimeAdjustableAnchorValue;
		}

		[JsonProperty("onlyScheduledInCompany")]
		public sealed override bool onlyScheduledInCompany()
		{
			return onlyScheduledInCompanyValue;
		}

		public static GeoPillarNode.Builder builder()
		{
			return new GeoPillarNode.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// The Optional fields are compared with their own equals, which can be called directly
			// because the constructor never leaves them null. The boolean fields go through
			// Objects.equals, which boxes both sides and compares their values. The class is
			// sealed, so only another GeoPillarNode can pass the type test.
			return obj is GeoPillarNode that && attachedResourceIdValue.equals(that.attachedResourceIdValue) && connectionRelatedLateMarginValue.equals(that.connectionRelatedLateMarginValue) && Objects.equals(isAutoTransformable2StartAnchorValue, that.isAutoTransformable2StartAnchorValue) && Objects.equals(isForcedStayNodeValue, that.isForcedStayNodeValue) && Objects.equals(isOverwritingRouteStartValue, that.isOverwritingRouteStartValue) && Objects.equals(isOverwritingRouteTerminationValue, that.isOverwritingRouteTerminationValue) && Objects.equals(isSchedulableAfterWorkingHoursValue, that.isSchedulableAfterWorkingHoursValue) && Objects.equals(isSchedulableBeforeWorkingHoursValue, that.isSchedulableBeforeWorkingHoursValue) && Objects.equals(isTimeAdjustableAnchorValue, that.isTimeAdjustableAnchorValue) && Objects.equals(onlyScheduledInCompanyValue, that.onlyScheduledInCompanyValue);
		}

		public sealed override int hashCode()
		{
			// Hashes the same ten fields that equals compares, so equal instances hash alike;
			// adding or removing a field means changing equals, hashCode and toString together.
			return Objects.hash(attachedResourceIdValue, connectionRelatedLateMarginValue, isAutoTransformable2StartAnchorValue, isForcedStayNodeValue, isOverwritingRouteStartValue, isOverwritingRouteTerminationValue, isSchedulableAfterWorkingHoursValue, isSchedulableBeforeWorkingHoursValue, isTimeAdjustableAnchorValue, onlyScheduledInCompanyValue);
		}

		public sealed override string toString()
		{
			// omitNullValues drops nothing here, because no field can be null after construction,
			// so all ten always appear; the Optionals print as Optional.empty or Optional[value].
			return MoreObjects.toStringHelper("GeoPillarNode").omitNullValues().add("attachedResourceId", attachedResourceIdValue).add("connectionRelatedLateMargin", connectionRelatedLateMarginValue).add("isAutoTransformable2StartAnchor", isAutoTransformable2StartAnchorValue).add("isForcedStayNode", isForcedStayNodeValue).add("isOverwritingRouteStart", isOverwritingRouteStartValue).add("isOverwritingRouteTermination", isOverwritingRouteTerminationValue).add("isSchedulableAfterWorkingHours", isSchedulableAfterWorkingHoursValue).add("isSchedulableBeforeWorkingHours", isSchedulableBeforeWorkingHoursValue).add("isTimeAdjustableAnchor", isTimeAdjustableAnchorValue).add("onlyScheduledInCompany", onlyScheduledInCompanyValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional attachedResourceIdValue;

			internal Optional connectionRelatedLateMarginValue;

			/// <summary>
			/// Nullable so that null can mean never set, as distinct from an explicit false; the
			/// constructor relies on this to choose between the caller's value and the base
			/// default.
			/// </summary>
			internal bool? isAutoTransformable2StartAnchorValue;

			internal bool? isForcedStayNodeValue;

			internal bool? isOverwritingRouteStartValue;

			internal bool? isOverwritingRouteTerminationValue;

			internal bool? isSchedulableAfterWorkingHoursValue;

			internal bool? isSchedulableBeforeWorkingHoursValue;

			internal bool? isTimeAdjustableAnchorValue;

			internal bool? onlyScheduledInCompanyValue;

			/// <summary>
			/// Internal, so code outside the assembly gets a builder through
			/// GeoPillarNode.builder().
			/// </summary>
			internal Builder()
			{
			}

			[JsonProperty("attachedResourceId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/GeoPillarNode$Builder;")]
			public GeoPillarNode.Builder attachedResourceId(Optional optional)
			{
				// Rejects null with a NullPointerException naming the attribute; to leave the id
				// absent, pass Optional.empty() or skip the call.
				attachedResourceIdValue = (Optional)Objects.requireNonNull(optional, "attachedResourceId");
				return this;
			}

			[JsonProperty("connectionRelatedLateMargin")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/ConnectionRelatedLateMargin;>;)Lcom/draravan/jopt/config/types/GeoPillarNode$Builder;")]
			public GeoPillarNode.Builder connectionRelatedLateMargin(Optional optional)
			{
				connectionRelatedLateMarginValue = (Optional)Objects.requireNonNull(optional, "connectionRelatedLateMargin");
				return this;
			}

			[JsonProperty("isAutoTransformable2StartAnchor")]
			public GeoPillarNode.Builder isAutoTransformable2StartAnchor(bool b)
			{
				// No null check is needed because a bool cannot be null; the assignment lifts it
				// into the nullable field, which marks the flag as set. A second call overwrites
				// the first.
				isAutoTransformable2StartAnchorValue = b;
				return this;
			}

			[JsonProperty("isForcedStayNode")]
			public GeoPillarNode.Builder isForcedStayNode(bool b)
			{
				isForcedStayNodeValue = b;
				return this;
			}

			[JsonProperty("isOverwritingRouteStart")]
			public GeoPillarNode.Builder isOverwritingRouteStart(bool b)
			{
				isOverwritingRouteStartValue = b;
				return this;
			}

			[JsonProperty("isOverwritingRouteTermination")]
			public GeoPillarNode.Builder isOverwritingRouteTermination(bool b)
			{
				isOverwritingRouteTerminationValue = b;
				return this;
			}

			[JsonProperty("isSchedulableAfterWorkingHours")]
			public GeoPillarNode.Builder isSchedulableAfterWorkingHours(bool b)
			{
				isSchedulableAfterWorkingHoursValue = b;
				return this;
			}

			[JsonProperty("isSchedulableBeforeWorkingHours")]
			public GeoPillarNode.Builder isSchedulableBeforeWorkingHours(bool b)
			{
				isSchedulableBeforeWorkingHoursValue = b;
				return this;
			}

			[JsonProperty("isTimeAdjustableAnchor")]
			public GeoPillarNode.Builder isTimeAdjustableAnchor(bool b)
			{
				isTimeAdjustableAnchorValue = b;
				return this;
			}

			[JsonProperty("onlyScheduledInCompany")]
			public GeoPillarNode.Builder onlyScheduledInCompany(bool b)
			{
				onlyScheduledInCompanyValue = b;
				return this;
			}

			public GeoPillarNode build()
			{
				// No required-attribute check runs here, because the constructor supplies a
				// default for every attribute.
				return new GeoPillarNode(this);
			}
		}
	}
}
