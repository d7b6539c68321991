/*
 * Describes one opening-hours window: begin and end instants with the ZoneId they belong to, two
 * flags, and a list of LongLongPair service-hour offsets. The Builder gathers the fields. build()
 * passes begin, end and zoneId to RequiredAttributes.check, and the private constructor fills the
 * optional fields from base-class defaults before calling check(). Jackson reads through the
 * builder setters and writes through the accessors under the same property names, and equals,
 * hashCode and toString cover all six fields.
 */
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	// Immutable value of AbstractOptimizationConfig.AbstractOpeningHours, made by its builder.
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OpeningHours : AbstractOptimizationConfig.AbstractOpeningHours
	{
		private readonly Instant beginValue;

		private readonly Instant endValue;

		private readonly ZoneId zoneIdValue;

		private readonly bool isPrefferedValue;

		private readonly bool isSoloAccessHoursValue;

		private readonly List serviceHoursOffsetsValue;

		private OpeningHours(OpeningHours.Builder builder)
		{
			beginValue = builder.beginValue;
			endValue = builder.endValue;
			zoneIdValue = builder.zoneIdValue;
			// The nullable builder flags let an explicit false be told apart from an unset flag;
			// only unset flags fall back to base.isPreffered() and base.isSoloAccessHours().
			isPrefferedValue = builder.isPrefferedValue ?? base.isPreffered();
			isSoloAccessHoursValue = builder.isSoloAccessHoursValue ?? base.isSoloAccessHours();
			// The base default list is copied into an ImmutableList, so the stored offsets can't
			// change afterwards.
			serviceHoursOffsetsValue = builder.serviceHoursOffsetsValue ?? ImmutableList.copyOf(base.serviceHoursOffsets());
			// Runs the base class's check only after every field holds its final value, defaults
			// included, so the check sees the same state the accessors will return; anything it
			// throws aborts construction.
			check();
		}

		[JsonProperty("begin")]
		public sealed override Instant begin()
		{
			return beginValue;
		}

		[JsonProperty("end")]
		public sealed override Instant end()
		{
			return endValue;
		}

		[JsonProperty("zoneId")]
		public sealed override ZoneId zoneId()
		{
			return zoneIdValue;
		}

		[JsonProperty("isPreffered")]
		public sealed override bool isPreffered()
		{
			return isPrefferedValue;
		}

		[JsonProperty("isSoloAccessHours")]
		public sealed override bool isSoloAccessHours()
		{
			return isSoloAccessHoursValue;
		}

		[JsonProperty("serviceHoursOffsets")]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
		public sealed override List serviceHoursOffsets()
		{
			return serviceHoursOffsetsValue;
		}

		public static OpeningHours.Builder builder()
		{
			return new OpeningHours.Builder();
		}

		public sealed override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			// Compares the fields in declaration order and stops at the first mismatch.
			return obj is OpeningHours that && Objects.equals(beginValue, that.beginValue) && Objects.equals(endValue, that.endValue) && Objects.equals(zoneIdValue, that.zoneIdValue) && Objects.equals(isPrefferedValue, that.isPrefferedValue) && Objects.equals(isSoloAccessHoursValue, that.isSoloAccessHoursValue) && Objects.equals(serviceHoursOffsetsValue, that.serviceHoursOffsetsValue);
		}

		public sealed override int hashCode()
		{
			return Objects.hash(beginValue, endValue, zoneIdValue, isPrefferedValue, isSoloAccessHoursValue, serviceHoursOffsetsValue);
		}

		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("OpeningHours").omitNullValues().add("begin", beginValue).add("end", endValue).add("zoneId", zoneIdValue).add("isPreffered", isPrefferedValue).add("isSoloAccessHours", isSoloAccessHoursValue).add("serviceHoursOffsets", serviceHoursOffsetsValue).toString();
		}

		public sealed class Builder : Object
		{
			internal Instant beginValue;

			internal Instant endValue;

			internal ZoneId zoneIdValue;

			/// <summary>
			/// Nullable so that an explicit false survives instead of being replaced by the
			/// default.
			/// </summary>
			internal bool? isPrefferedValue;

			internal bool? isSoloAccessHoursValue;

			internal List serviceHoursOffsetsValue;

			internal Builder()
			{
			}

			[JsonProperty("begin")]
			public OpeningHours.Builder begin(Instant instant)
			{
				beginValue = (Instant)Objects.requireNonNull(instant, "begin");
				return this;
			}

			[JsonProperty("end")]
			public OpeningHours.Builder end(Instant instant)
			{
				endValue = (Instant)Objects.requireNonNull(instant, "end");
				return this;
			}

			[JsonProperty("zoneId")]
			public OpeningHours.Builder zoneId(ZoneId zoneId)
			{
				zoneIdValue = (ZoneId)Objects.requireNonNull(zoneId, "zoneId");
				return this;
			}

			[JsonProperty("isPreffered")]
			public OpeningHours.Builder isPreffered(bool b)
			{
				isPrefferedValue = b;
				return this;
			}

			[JsonProperty("isSoloAccessHours")]
			public OpeningHours.Builder isSoloAccessHours(bool b)
			{
				isSoloAccessHoursValue = b;
				return this;
			}

			[JsonProperty("serviceHoursOffsets")]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)Lcom/draravan/jopt/config/types/OpeningHours$Builder;")]
			public OpeningHours.Builder serviceHoursOffsets(List list)
			{
				// Copied on set, so later changes to the caller's list don't reach the built
				// value; Guava's copyOf throws on null elements.
				serviceHoursOffsetsValue = ImmutableList.copyOf((Collection)Objects.requireNonNull(list, "serviceHoursOffsets"));
				return this;
			}

			public OpeningHours build()
			{
				// Only these three attributes are required; the flags and offsets get defaults in
				// the constructor.
				RequiredAttributes.check("OpeningHours", "begin", beginValue, "end", endValue, "zoneId", zoneIdValue);
				return new OpeningHours(this);
			}
		}
	}
}
