/*
 * Describes a pillar event node's settings: an optional attached resource id and six yes/no
 * scheduling flags. A nested Builder collects any subset of them. On build(), each flag left unset
 * takes the default declared on the abstract base, and an unset resource id becomes
 * Optional.empty(), so the result has every value filled in. Nothing is required, so
 * builder().build() yields an instance made entirely of defaults. Equality, hashing and toString
 * cover all seven values in declaration order.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractEventPillarNode, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class EventPillarNode : AbstractOptimizationConfig.AbstractEventPillarNode
	{
		/// <summary>
		/// This is an Optional of String and stays empty unless the Builder set it.
		/// </summary>
		private readonly Optional attachedResourceIdValue;

		private readonly bool isExtendableEndValue;

		private readonly bool isOverwritingRouteTerminationValue;

		private readonly bool isSchedulableAfterWorkingHoursValue;

		private readonly bool isSchedulableBeforeWorkingHoursValue;

		private readonly bool isTimeAdjustableAnchorValue;

		private readonly bool onlyScheduledInCompanyValue;

		private EventPillarNode(EventPillarNode.Builder builder)
		{
			attachedResourceIdValue = builder.attachedResourceIdValue ?? Optional.empty();
			// Each flag uses ?? with the base method, so a value that was set, whether true or
			// false, wins and only an unset one falls back. Calling base rather than the override
			// avoids reading this field before it is assigned. For example, a Builder that only
			// called isExtendableEnd(false) gives false here.
			isExtendableEndValue = builder.isExtendableEndValue ?? base.isExtendableEnd();
			isOverwritingRouteTerminationValue = builder.isOverwritingRouteTerminationValue ?? base.isOverwritingRouteTermination();
			isSchedulableAfterWorkingHoursValue = builder.isSchedulableAfterWorkingHoursValue ?? base.isSchedulableAfterWorkingHours();
			isSchedulableBeforeWorkingHoursValue = builder.isSchedulableBeforeWorkingHoursValue ?? base.isSchedulableBeforeWorkingHours();
			isTimeAdjustableAnchorValue = builder.isTimeAdjustableAnchorValue ?? base.isTimeAdjustableAnchor();
			// These six lines run independently, so setting one flag never changes another flag's
			// default.
			onlyScheduledInCompanyValue = builder.onlyScheduledInCompanyValue ?? base.onlyScheduledInCompany();
		}

		[JsonProperty("attachedResourceId")]
		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public sealed override Optional attachedResourceId()
		{
			return attachedResourceIdValue;
		}

		[JsonProperty("isExtendableEnd")]
		public sealed override bool isExtendableEnd()
		{
			return isExtendableEndValue;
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

		public static EventPillarNode.Builder builder()
		{
			return new EventPillarNode.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// attachedResourceIdValue is compared with Optional.equals, which can be called
			// directly because the constructor never leaves it null. The flags go through
			// Objects.equals on boxed values.
			return obj is EventPillarNode that && attachedResourceIdValue.equals(that.attachedResourceIdValue) && Objects.equals(isExtendableEndValue, that.isExtendableEndValue) && Objects.equals(isOverwritingRouteTerminationValue, that.isOverwritingRouteTerminationValue) && Objects.equals(isSchedulableAfterWorkingHoursValue, that.isSchedulableAfterWorkingHoursValue) && Objects.equals(isSchedulableBeforeWorkingHoursValue, that.isSchedulableBeforeWorkingHoursValue) && Objects.equals(isTimeAdjustableAnchorValue, that.isTimeAdjustableAnchorValue) && Objects.equals(onlyScheduledInCompanyValue, that.onlyScheduledInCompanyValue);
		}

		public sealed override int hashCode()
		{
			// The hash input order matches field order, so reordering it would change hashes but
			// not equality.
			return Objects.hash(attachedResourceIdValue, isExtendableEndValue, isOverwritingRouteTerminationValue, isSchedulableAfterWorkingHoursValue, isSchedulableBeforeWorkingHoursValue, isTimeAdjustableAnchorValue, onlyScheduledInCompanyValue);
		}

		public sealed override string toString()
		{
			// All seven values print because none can be null; for a default instance,
			// attachedResourceId shows Optional.empty.
			return MoreObjects.toStringHelper("EventPillarNode").omitNullValues().add("attachedResourceId", attachedResourceIdValue).add("isExtendableEnd", isExtendableEndValue).add("isOverwritingRouteTermination", isOverwritingRouteTerminationValue).add("isSchedulableAfterWorkingHours", isSchedulableAfterWorkingHoursValue).add("isSchedulableBeforeWorkingHours", isSchedulableBeforeWorkingHoursValue).add("isTimeAdjustableAnchor", isTimeAdjustableAnchorValue).add("onlyScheduledInCompany", onlyScheduledInCompanyValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Optional attachedResourceIdValue;

			/// <summary>
			/// Each flag is a nullable bool so the constructor can tell an explicit false from a
			/// flag that was never set.
			/// </summary>
			internal bool? isExtendableEndValue;

			internal bool? isOverwritingRouteTerminationValue;

			internal bool? isSchedulableAfterWorkingHoursValue;

			internal bool? isSchedulableBeforeWorkingHoursValue;

			internal bool? isTimeAdjustableAnchorValue;

			internal bool? onlyScheduledInCompanyValue;

			internal Builder()
			{
			}

			[JsonProperty("attachedResourceId")]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/EventPillarNode$Builder;")]
			public EventPillarNode.Builder attachedResourceId(Optional optional)
			{
				// This setter requires an Optional. Pass Optional.empty() to clear a resource id
				// set earlier on the same Builder.
				attachedResourceIdValue = (Optional)Objects.requireNonNull(optional, "attachedResourceId");
				return this;
			}

			[JsonProperty("isExtendableEnd")]
			public EventPillarNode.Builder isExtendableEnd(bool b)
			{
				// Later calls overwrite earlier ones, so only the last value reaches build().
				isExtendableEndValue = b;
				return this;
			}

			[JsonProperty("isOverwritingRouteTermination")]
			public EventPillarNode.Builder isOverwritingRouteTermination(bool b)
			{
				isOverwritingRouteTerminationValue = b;
				return this;
			}

			[JsonProperty("isSchedulableAfterWorkingHours")]
			public EventPillarNode.Builder isSchedulableAfterWorkingHours(bool b)
			{
				isSchedulableAfterWorkingHoursValue = b;
				return this;
			}

			[JsonProperty("isSchedulableBeforeWorkingHours")]
			public EventPillarNode.Builder isSchedulableBeforeWorkingHours(bool b)
			{
				isSchedulableBeforeWorkingHoursValue = b;
				return this;
			}

			[JsonProperty("isTimeAdjustableAnchor")]
			public EventPillarNode.Builder isTimeAdjustableAnchor(bool b)
			{
				isTimeAdjustableAnchorValue = b;
				return this;
			}

			[JsonProperty("onlyScheduledInCompany")]
			public EventPillarNode.Builder onlyScheduledInCompany(bool b)
			{
				onlyScheduledInCompanyValue = b;
				return this;
			}

			public EventPillarNode build()
			{
				// No required check runs here, so build() can be called at once and relies on the
				// constructor's defaults.
				return new EventPillarNode(this);
			}
		}
	}
}
