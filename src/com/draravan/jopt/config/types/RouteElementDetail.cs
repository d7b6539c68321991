/*
 * Holds one route-element record: an identifier, the start, arrival and departure instants,
 * travel, idle and duration times, a distance, deviations, load arrays and optional depot and
 * violation data, each exposed as a JSON property. Instances come from a strict staged Builder,
 * from the of factory, from copyOf, or from Jackson through the Json holder that fromJson replays
 * into the Builder. While a constructor runs, a temporary InitShim takes each of the twelve
 * defaultable attributes from the builder or computes it once from the parent class's default, and
 * turns dependency loops into an IllegalStateException. After the shim is cleared, accessors read
 * the stored fields. With-methods return the same instance when nothing changes and otherwise copy
 * every stored field into a new instance.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using System.ComponentModel;

using System.Runtime.CompilerServices;

using com.draravan.jopt.config.types;

using com.draravan.jopt.member.bucket.route.controller.detail;

using com.fasterxml.jackson.annotation;

using com.fasterxml.jackson.databind.annotation;

using ikvm.@internal;

using IKVM.Runtime;

using java.lang;

using java.time;

using java.util;

using javax.annotation;

using javax.measure;

namespace com.draravan.jopt.config.types
{
  /// <summary>
  /// Unknown JSON keys are skipped instead of failing deserialization.
  /// ParametersAreNonnullByDefault treats parameters as non-null unless they are marked Nullable,
  /// as the effectivePosition constructor parameter and the equals argument are.
  /// </summary>
  [ParametersAreNonnullByDefault, CheckReturnValue, JsonIgnoreProperties(ignoreUnknown = true)]
  public sealed class RouteElementDetail : AbstractOptimizationConfig.AbstractRouteElementDetail
  {
    /// <summary>
    /// The eight attributes that have no IsSet bit in the builder are mandatory: elementId, the
    /// three instants, transitionTime, idleTime, durationTime and transitionDistance. The builder,
    /// of and every with-method reject null for them, so they hold objects after public
    /// construction.
    /// </summary>
    private string elementIdValue;
    private Instant startTimeValue;
    private Instant arrivalTimeValue;
    private Instant departureTimeValue;
    private Duration transitionTimeValue;
    /// <summary>
    /// The only stored attribute allowed to be null. The accessor wraps it in Optional.ofNullable,
    /// equalTo compares it with the null-tolerant Objects.equals, and toString leaves it out when
    /// it is null.
    /// </summary>
    [Nullable]
    private Position effectivePositionValue;
    private Duration idleTimeValue;
    /// <summary>
    /// A primitive bool cannot record "not given". During construction the shim's stage byte, not
    /// this field, tells a builder value apart from one that still has to be defaulted.
    /// </summary>
    private bool isUnlocatedIdleTimeValue;
    private Duration whiteSpaceIdleTimeValue;
    private Duration durationTimeValue;
    private Quantity transitionDistanceValue;
    /// <summary>
    /// Defaultable attribute. While initShim is non-null its accessor goes to the shim, so a parent
    /// default that reads it during construction gets the resolved value instead of the zero still
    /// held here.
    /// </summary>
    private int choosenWorkingHoursIndexValue;
    private Duration earlyDeviationValue;
    private Duration lateDeviationValue;
    private ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;
    private string visitorIdValue;
    /// <summary>
    /// Arrays are cloned when they enter through the builder or a with-method and again on every
    /// accessor call, so no caller can change the stored contents. equalTo and hashCode compare
    /// them element by element.
    /// </summary>
    private double[] loadChangeValue;
    private double[] curCapacityValue;
    /// <summary>
    /// Raw java.util.Optional values. The builder and the shim reject a null Optional, so absence
    /// is stored as an empty Optional and equalTo can call equals on these fields directly.
    /// </summary>
    private Optional beforeVisitNodeDepotValue;
    private Optional afterVisitNodeDepotValue;
    private Optional nodeViolationsValue;
    /// <summary>
    /// Stage codes for the per-attribute markers in InitShim: 0 unresolved, 1 resolved, 255
    /// resolving. The shim reads its byte as a signed value, so 255 is compared as -1.
    /// </summary>
    private const byte STAGE_INITIALIZING = 255;
    private const byte STAGE_UNINITIALIZED = 0;
    private const byte STAGE_INITIALIZED = 1;
    /// <summary>
    /// Non-null only while a constructor runs. Accessors copy this volatile field into a local once
    /// and then use that one reference, so a single call reads either the shim or the stored field
    /// throughout.
    /// </summary>
    [System.NonSerialized]
    private volatile RouteElementDetail.InitShim initShim;
    /// <summary>
    /// Handle to Guava's Booleans.hashCode(boolean). HashBoolean binds it on its first call and
    /// reuses it afterwards.
    /// </summary>
    internal static MH<bool, int> hashCodeHandle;
    /// <summary>
    /// Created on first use by GetCallerId and handed to the dynamic member lookup that binds
    /// hashCodeHandle.
    /// </summary>
    private static CallerID callerId;

    /// <summary>
    /// While the shim exists this returns the shim's value, which is computed from the parent
    /// default on the first request unless the builder supplied it. After construction it returns
    /// the stored Optional.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonProperty("afterVisitNodeDepot")]
    public sealed override Optional afterVisitNodeDepot()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.afterVisitNodeDepot() : (Optional) this.afterVisitNodeDepotValue;
    }

    /// <summary>
    /// Mandatory attributes bypass the shim. Every constructor assigns them before any default is
    /// computed, so the stored field is already correct when a parent default reads it during
    /// construction.
    /// </summary>
    [JsonProperty("arrivalTime")]
    public sealed override Instant arrivalTime()
    {
      return this.arrivalTimeValue;
    }

    /// <summary>
    /// Same routing as afterVisitNodeDepot: shim value during construction, stored field
    /// afterwards. Both paths give a non-null Optional because the shim and the builder each
    /// null-check it.
    /// </summary>
    [JsonProperty("beforeVisitNodeDepot")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override Optional beforeVisitNodeDepot()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.beforeVisitNodeDepot() : (Optional) this.beforeVisitNodeDepotValue;
    }

    /// <summary>
    /// An unset index is not zero. With no builder value, the shim calls the parent's
    /// choosenWorkingHoursIndex once and keeps that result, for example whatever index the parent
    /// derives from the other attributes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonProperty("choosenWorkingHoursIndex")]
    public sealed override int choosenWorkingHoursIndex()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.choosenWorkingHoursIndex() : this.choosenWorkingHoursIndexValue;
    }

    /// <summary>
    /// Both branches clone, so every call returns a fresh array. A caller that writes result[0] = 5
    /// and calls again still gets the original first element.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonProperty("curCapacity")]
    public sealed override double[] curCapacity()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? (double[]) initShim.curCapacity().Clone() : (double[]) this.curCapacityValue.Clone();
    }

    /// <summary>
    /// Mandatory instant, assigned before defaults are computed and returned without going through
    /// the shim.
    /// </summary>
    [JsonProperty("departureTime")]
    public sealed override Instant departureTime()
    {
      return this.departureTimeValue;
    }

    /// <summary>
    /// JsonFormat with STRING shape asks Jackson to write this Duration in its string form rather
    /// than as a number. The same shape is used on the other Duration properties.
    /// </summary>
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("durationTime")]
    public sealed override Duration durationTime()
    {
      return this.durationTimeValue;
    }

    /// <summary>
    /// During construction this is resolved by the shim, which rejects a null default with a
    /// NullPointerException naming earlyDeviation. The stored value therefore never becomes null
    /// through the defaulting path.
    /// </summary>
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("earlyDeviation")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override Duration earlyDeviation()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.earlyDeviation() : this.earlyDeviationValue;
    }

    /// <summary>
    /// A new Optional is built on each call: a null stored position gives Optional.empty() and any
    /// other position gives a present Optional. It never goes through the shim, so a parent default
    /// that reads it during construction sees the position already copied from the builder.
    /// </summary>
    [JsonProperty("effectivePosition")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override Optional effectivePosition()
    {
      return (Optional) Optional.ofNullable((object) this.effectivePositionValue);
    }

    /// <summary>
    /// Returned as stored. equalTo and withElementId compare it by string value, not by reference.
    /// </summary>
    [JsonProperty("elementId")]
    public sealed override string elementId()
    {
      return this.elementIdValue;
    }

    /// <summary>
    /// Mandatory Duration, set before defaults run, so defaults that depend on idle time read the
    /// final value.
    /// </summary>
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("idleTime")]
    public sealed override Duration idleTime()
    {
      return this.idleTimeValue;
    }

    /// <summary>
    /// Goes to the shim during construction, which uses the builder value if one was given and
    /// otherwise the parent default.
    /// </summary>
    [JsonProperty("isUnlocatedIdleTime")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
    public sealed override bool isUnlocatedIdleTime()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.isUnlocatedIdleTime() : this.isUnlocatedIdleTimeValue;
    }

    /// <summary>
    /// Resolved like earlyDeviation. The shim's null check names lateDeviation if the parent
    /// default returns null.
    /// </summary>
    [JsonProperty("lateDeviation")]
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override Duration lateDeviation()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.lateDeviation() : this.lateDeviationValue;
    }

    /// <summary>
    /// Clones on every call, as curCapacity does. During construction it clones the shim's array,
    /// so a parent default never receives the array the shim keeps.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonProperty("loadChange")]
    public sealed override double[] loadChange()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? (double[]) initShim.loadChange().Clone() : (double[]) this.loadChangeValue.Clone();
    }

    /// <summary>
    /// Shim-routed during construction. The shim null-checks a defaulted status, and the builder
    /// null-checks a given one, so the stored status is always an object.
    /// </summary>
    [JsonProperty("scheduleStatus")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.scheduleStatus() : this.scheduleStatusValue;
    }

    /// <summary>
    /// Mandatory instant. withStartTime replaces it only when the argument is a different object.
    /// </summary>
    [JsonProperty("startTime")]
    public sealed override Instant startTime()
    {
      return this.startTimeValue;
    }

    /// <summary>
    /// Mandatory quantity. equalTo and hashCode use the object's own equals and hashCode through
    /// the IKVM Object helpers.
    /// </summary>
    [JsonProperty("transitionDistance")]
    public sealed override Quantity transitionDistance()
    {
      return this.transitionDistanceValue;
    }

    /// <summary>
    /// Mandatory Duration, written by Jackson in string shape.
    /// </summary>
    [JsonProperty("transitionTime")]
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
    public sealed override Duration transitionTime()
    {
      return this.transitionTimeValue;
    }

    /// <summary>
    /// Shim-routed during construction. A defaulted value that is null is rejected with a
    /// NullPointerException naming visitorId.
    /// </summary>
    [JsonProperty("visitorId")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override string visitorId()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.visitorId() : this.visitorIdValue;
    }

    /// <summary>
    /// Defaultable Duration. A builder value is used as given; otherwise the parent default is
    /// computed once during construction.
    /// </summary>
    [JsonProperty("whiteSpaceIdleTime")]
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
    public sealed override Duration whiteSpaceIdleTime()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.whiteSpaceIdleTime() : this.whiteSpaceIdleTimeValue;
    }

    /// <summary>
    /// Entry to the staged builder. The returned interface only offers elementId, and each stage's
    /// setter returns the next stage, so the mandatory attributes must be given in the order
    /// elementId, startTime, arrivalTime, departureTime, transitionTime, idleTime, durationTime,
    /// transitionDistance before BuildFinal offers the optional setters and build.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public static RouteElementDetail.ElementIdBuildStage builder()
    {
      return (RouteElementDetail.ElementIdBuildStage) new RouteElementDetail.Builder((RouteElementDetail.AccessMarker) null);
    }

    /// <summary>
    /// The order of steps matters. The shim is installed first, so accessors called by parent
    /// defaults go to it. Mandatory values and the position are copied next, so defaults can read
    /// them. Builder-supplied optional values are then pushed into the shim as resolved. Finally
    /// every defaultable attribute is read back, which computes the missing ones in whatever order
    /// their dependencies need, and the shim is dropped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private RouteElementDetail(RouteElementDetail.Builder builder)
    {
      this.initShim = new RouteElementDetail.InitShim(this, (RouteElementDetail.AccessMarker) null);
      // The full fence keeps the shim's store ahead of the field stores that follow.
      System.Threading.Thread.MemoryBarrier();
      this.elementIdValue = RouteElementDetail.Builder.ElementIdOf(builder);
      this.startTimeValue = RouteElementDetail.Builder.StartTimeOf(builder);
      this.arrivalTimeValue = RouteElementDetail.Builder.ArrivalTimeOf(builder);
      this.departureTimeValue = RouteElementDetail.Builder.DepartureTimeOf(builder);
      this.transitionTimeValue = RouteElementDetail.Builder.TransitionTimeOf(builder);
      // May be null: the builder leaves it null when effectivePosition was never given or was
      // given as an empty Optional.
      this.effectivePositionValue = RouteElementDetail.Builder.EffectivePositionOf(builder);
      this.idleTimeValue = RouteElementDetail.Builder.IdleTimeOf(builder);
      this.durationTimeValue = RouteElementDetail.Builder.DurationTimeOf(builder);
      this.transitionDistanceValue = RouteElementDetail.Builder.TransitionDistanceOf(builder);
      // Only attributes the builder actually set are pushed; the rest stay at stage 0 so the
      // read-back below computes them. For example, a builder whose only optional value is
      // visitorId pushes one value and leaves the other eleven to parent defaults.
      if (RouteElementDetail.Builder.IsUnlocatedIdleTimeIsSetOf(builder))
        this.initShim.isUnlocatedIdleTime(RouteElementDetail.Builder.IsUnlocatedIdleTimeOf(builder));
      if (RouteElementDetail.Builder.WhiteSpaceIdleTimeIsSetOf(builder))
        this.initShim.whiteSpaceIdleTime(RouteElementDetail.Builder.WhiteSpaceIdleTimeOf(builder));
      if (RouteElementDetail.Builder.ChoosenWorkingHoursIndexIsSetOf(builder))
        this.initShim.choosenWorkingHoursIndex(RouteElementDetail.Builder.ChoosenWorkingHoursIndexOf(builder));
      if (RouteElementDetail.Builder.EarlyDeviationIsSetOf(builder))
        this.initShim.earlyDeviation(RouteElementDetail.Builder.EarlyDeviationOf(builder));
      if (RouteElementDetail.Builder.LateDeviationIsSetOf(builder))
        this.initShim.lateDeviation(RouteElementDetail.Builder.LateDeviationOf(builder));
      if (RouteElementDetail.Builder.ScheduleStatusIsSetOf(builder))
        this.initShim.scheduleStatus(RouteElementDetail.Builder.ScheduleStatusOf(builder));
      if (RouteElementDetail.Builder.VisitorIdIsSetOf(builder))
        this.initShim.visitorId(RouteElementDetail.Builder.VisitorIdOf(builder));
      if (RouteElementDetail.Builder.LoadChangeIsSetOf(builder))
        this.initShim.loadChange(RouteElementDetail.Builder.LoadChangeOf(builder));
      if (RouteElementDetail.Builder.CurCapacityIsSetOf(builder))
        this.initShim.curCapacity(RouteElementDetail.Builder.CurCapacityOf(builder));
      if (RouteElementDetail.Builder.BeforeVisitNodeDepotIsSetOf(builder))
        this.initShim.beforeVisitNodeDepot(RouteElementDetail.Builder.BeforeVisitNodeDepotOf(builder));
      if (RouteElementDetail.Builder.AfterVisitNodeDepotIsSetOf(builder))
        this.initShim.afterVisitNodeDepot(RouteElementDetail.Builder.AfterVisitNodeDepotOf(builder));
      if (RouteElementDetail.Builder.NodeViolationsIsSetOf(builder))
        this.initShim.nodeViolations(RouteElementDetail.Builder.NodeViolationsOf(builder));
      // Each attribute is resolved exactly once here. If a parent default for earlyDeviation
      // called lateDeviation and that default called earlyDeviation back, the inner call would
      // find earlyDeviation at stage -1 and throw an IllegalStateException listing both.
      this.isUnlocatedIdleTimeValue = this.initShim.isUnlocatedIdleTime();
      this.whiteSpaceIdleTimeValue = this.initShim.whiteSpaceIdleTime();
      this.choosenWorkingHoursIndexValue = this.initShim.choosenWorkingHoursIndex();
      this.earlyDeviationValue = this.initShim.earlyDeviation();
      this.lateDeviationValue = this.initShim.lateDeviation();
      this.scheduleStatusValue = this.initShim.scheduleStatus();
      this.visitorIdValue = this.initShim.visitorId();
      // The array stored here is either the builder's clone or the shim's clone of the parent
      // default, so no outside reference points to it.
      this.loadChangeValue = this.initShim.loadChange();
      this.curCapacityValue = this.initShim.curCapacity();
      this.beforeVisitNodeDepotValue = this.initShim.beforeVisitNodeDepot();
      this.afterVisitNodeDepotValue = this.initShim.afterVisitNodeDepot();
      this.nodeViolationsValue = this.initShim.nodeViolations();
      // Clearing the shim switches every shim-routed accessor to the stored fields. The fence
      // after it keeps the field stores and the clear from being reordered past it.
      this.initShim = (RouteElementDetail.InitShim) null;
      System.Threading.Thread.MemoryBarrier();
    }

    /// <summary>
    /// Used only by the with-methods. It stores every value as given and computes no defaults, so
    /// an attribute that was derived from a parent default keeps its old value even when the
    /// attribute it depended on changes. It runs no null checks; each with-method checks its own
    /// argument first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private RouteElementDetail(
      string elementId,
      Instant startTime,
      Instant arrivalTime,
      Instant departureTime,
      Duration transitionTime,
      [Nullable] Position effectivePosition,
      Duration idleTime,
      bool isUnlocatedIdleTime,
      Duration whiteSpaceIdleTime,
      Duration durationTime,
      Quantity transitionDistance,
      int choosenWorkingHoursIndex,
      Duration earlyDeviation,
      Duration lateDeviation,
      ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus,
      string visitorId,
      double[] loadChange,
      double[] curCapacity,
      Optional beforeVisitNodeDepot,
      Optional afterVisitNodeDepot,
      Optional nodeViolations)
    {
      // The flag is held as 0 or 1 and turned back into a bool below. The shim created here is
      // never consulted before it is cleared.
      int num = isUnlocatedIdleTime ? 1 : 0;
      this.initShim = new RouteElementDetail.InitShim(this, (RouteElementDetail.AccessMarker) null);
      this.elementIdValue = elementId;
      this.startTimeValue = startTime;
      this.arrivalTimeValue = arrivalTime;
      this.departureTimeValue = departureTime;
      this.transitionTimeValue = transitionTime;
      this.effectivePositionValue = effectivePosition;
      this.idleTimeValue = idleTime;
      this.isUnlocatedIdleTimeValue = num != 0;
      this.whiteSpaceIdleTimeValue = whiteSpaceIdleTime;
      this.durationTimeValue = durationTime;
      this.transitionDistanceValue = transitionDistance;
      this.choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
      this.earlyDeviationValue = earlyDeviation;
      this.lateDeviationValue = lateDeviation;
      this.scheduleStatusValue = scheduleStatus;
      this.visitorIdValue = visitorId;
      // Arrays are stored by reference. Callers pass either this instance's own arrays or a clone
      // made by withLoadChange or withCurCapacity.
      this.loadChangeValue = loadChange;
      this.curCapacityValue = curCapacity;
      this.beforeVisitNodeDepotValue = beforeVisitNodeDepot;
      this.afterVisitNodeDepotValue = afterVisitNodeDepot;
      this.nodeViolationsValue = nodeViolations;
      this.initShim = (RouteElementDetail.InitShim) null;
      System.Threading.Thread.MemoryBarrier();
    }

    /// <summary>
    /// Backs of(). Each mandatory argument is null-checked with its attribute name in the
    /// NullPointerException message, the position is unwrapped from its Optional, and all twelve
    /// defaultable attributes come from parent defaults because nothing is pushed into the shim.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private RouteElementDetail(
      string elementId,
      Instant startTime,
      Instant arrivalTime,
      Instant departureTime,
      Duration transitionTime,
      Optional effectivePosition,
      Duration idleTime,
      Duration durationTime,
      Quantity transitionDistance)
    {
      this.initShim = new RouteElementDetail.InitShim(this, (RouteElementDetail.AccessMarker) null);
      System.Threading.Thread.MemoryBarrier();
      this.elementIdValue = (string) Objects.requireNonNull((object) elementId, "elementId");
      this.startTimeValue = (Instant) Objects.requireNonNull((object) startTime, "startTime");
      this.arrivalTimeValue = (Instant) Objects.requireNonNull((object) arrivalTime, "arrivalTime");
      this.departureTimeValue = (Instant) Objects.requireNonNull((object) departureTime, "departureTime");
      this.transitionTimeValue = (Duration) Objects.requireNonNull((object) transitionTime, "transitionTime");
      // orElse(null) turns an empty Optional into a null field and a present one into that
      // position.
      this.effectivePositionValue = (Position) effectivePosition.orElse((object) null);
      this.idleTimeValue = (Duration) Objects.requireNonNull((object) idleTime, "idleTime");
      this.durationTimeValue = (Duration) Objects.requireNonNull((object) durationTime, "durationTime");
      this.transitionDistanceValue = (Quantity) Objects.requireNonNull((object) transitionDistance, "transitionDistance");
      // With no values pushed, each of these reads calls the parent default once, in order, unless
      // an earlier default has already pulled it through the shim.
      this.isUnlocatedIdleTimeValue = this.initShim.isUnlocatedIdleTime();
      this.whiteSpaceIdleTimeValue = this.initShim.whiteSpaceIdleTime();
      this.choosenWorkingHoursIndexValue = this.initShim.choosenWorkingHoursIndex();
      this.earlyDeviationValue = this.initShim.earlyDeviation();
      this.lateDeviationValue = this.initShim.lateDeviation();
      this.scheduleStatusValue = this.initShim.scheduleStatus();
      this.visitorIdValue = this.initShim.visitorId();
      this.loadChangeValue = this.initShim.loadChange();
      this.curCapacityValue = this.initShim.curCapacity();
      this.beforeVisitNodeDepotValue = this.initShim.beforeVisitNodeDepot();
      this.afterVisitNodeDepotValue = this.initShim.afterVisitNodeDepot();
      this.nodeViolationsValue = this.initShim.nodeViolations();
      this.initShim = (RouteElementDetail.InitShim) null;
      System.Threading.Thread.MemoryBarrier();
    }

    /// <summary>
    /// Compares all twenty-one attributes and stops at the first difference. It uses Java equals
    /// for objects, == for the bool and the int, Objects.equals only for the nullable position, and
    /// Arrays.equals for the two double arrays, so instances built separately from equal values
    /// compare equal.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    private bool equalTo(RouteElementDetail anotherInstance)
    {
      return String.instancehelper_equals(this.elementIdValue, (object) anotherInstance.elementIdValue) && this.startTimeValue.equals((object) anotherInstance.startTimeValue) && this.arrivalTimeValue.equals((object) anotherInstance.arrivalTimeValue) && this.departureTimeValue.equals((object) anotherInstance.departureTimeValue) && this.transitionTimeValue.equals((object) anotherInstance.transitionTimeValue) && Objects.equals((object) this.effectivePositionValue, (object) anotherInstance.effectivePositionValue) && this.idleTimeValue.equals((object) anotherInstance.idleTimeValue) && this.isUnlocatedIdleTimeValue == anotherInstance.isUnlocatedIdleTimeValue && this.whiteSpaceIdleTimeValue.equals((object) anotherInstance.whiteSpaceIdleTimeValue) && this.durationTimeValue.equals((object) anotherInstance.durationTimeValue) && Object.instancehelper_equals((object) this.transitionDistanceValue, (object) anotherInstance.transitionDistanceValue) && this.choosenWorkingHoursIndexValue == anotherInstance.choosenWorkingHoursIndexValue && this.earlyDeviationValue.equals((object) anotherInstance.earlyDeviationValue) && this.lateDeviationValue.equals((object) anotherInstance.lateDeviationValue) && this.scheduleStatusValue.equals((object) anotherInstance.scheduleStatusValue) && String.instancehelper_equals(this.visitorIdValue, (object) anotherInstance.visitorIdValue) && Arrays.equals(this.loadChangeValue, anotherInstance.loadChangeValue) && Arrays.equals(this.curCapacityValue, anotherInstance.curCapacityValue) && this.beforeVisitNodeDepotValue.equals((object) anotherInstance.beforeVisitNodeDepotValue) && this.afterVisitNodeDepotValue.equals((object) anotherInstance.afterVisitNodeDepotValue) && this.nodeViolationsValue.equals((object) anotherInstance.nodeViolationsValue);
    }

    /// <summary>
    /// Shim-routed during construction, stored afterwards. An absent value is an empty Optional,
    /// never null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [JsonProperty("nodeViolations")]
    public sealed override Optional nodeViolations()
    {
      RouteElementDetail.InitShim initShim = this.initShim;
      return initShim != null ? initShim.nodeViolations() : this.nodeViolationsValue;
    }

    /// <summary>
    /// Null-checks first, then compares by string value, so another string object with the same
    /// characters returns this instance unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withElementId(string str)
    {
      str = (string) Objects.requireNonNull((object) str, "elementId");
      return String.instancehelper_equals(this.elementIdValue, (object) str) ? this : new RouteElementDetail(str, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// The reference check runs before the null check. Passing the very same Instant returns this;
    /// an equal but distinct Instant still builds a new instance holding the new object. Null fails
    /// requireNonNull with a NullPointerException naming startTime.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withStartTime(Instant i)
    {
      if ((object) this.startTimeValue == (object) i)
        return this;
      i = (Instant) Objects.requireNonNull((object) i, "startTime");
      return new RouteElementDetail(this.elementIdValue, i, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Same pattern as withStartTime: an identical reference returns this, null throws, anything
    /// else copies all fields with the new arrival instant. Defaulted attributes such as the
    /// deviations are copied, not recomputed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withArrivalTime(Instant i)
    {
      if ((object) this.arrivalTimeValue == (object) i)
        return this;
      i = (Instant) Objects.requireNonNull((object) i, "arrivalTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, i, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Only the departure instant changes. Durations derived from it by parent defaults keep the
    /// values computed when this instance was built.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withDepartureTime(Instant i)
    {
      if ((object) this.departureTimeValue == (object) i)
        return this;
      i = (Instant) Objects.requireNonNull((object) i, "departureTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, i, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Reference comparison only, so Duration.ofMinutes(5) passed twice as separate objects builds
    /// a new instance each time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withTransitionTime(Duration d)
    {
      if ((object) this.transitionTimeValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "transitionTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, d, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// This overload rejects null. An empty Optional passed to the other overload is the way to
    /// clear the position. Equality here is by reference, so an equal but distinct Position still
    /// gives a new instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withEffectivePosition(Position p)
    {
      p = (Position) Objects.requireNonNull((object) p, "effectivePosition");
      return (object) this.effectivePositionValue == (object) p ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, p, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// For example, with no stored position and Optional.empty() passed, p is null, the references
    /// match and this is returned. Optional.of(pos), where pos is not the stored object, builds a
    /// copy holding pos.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withEffectivePosition(Optional o)
    {
      Position p = (Position) o.orElse((object) null);
      return (object) this.effectivePositionValue == (object) p ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, p, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// An identical reference returns this, null throws naming idleTime, and any other Duration
    /// copies all fields with it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withIdleTime(Duration d)
    {
      if ((object) this.idleTimeValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "idleTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, d, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// The flags are compared as 0 or 1. Passing true when true is stored returns this; passing
    /// false then builds a copy with the flag cleared.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withIsUnlocatedIdleTime(bool b)
    {
      int num = b ? 1 : 0;
      return ((this.isUnlocatedIdleTimeValue ? 1 : 0) != num ? new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, num != 0, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue) : (RouteElementDetail) this);
    }

    /// <summary>
    /// Same identity, null and copy steps as withIdleTime, applied to the white-space idle time.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withWhiteSpaceIdleTime(Duration d)
    {
      if ((object) this.whiteSpaceIdleTimeValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "whiteSpaceIdleTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, d, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// An identical reference returns this; otherwise the Duration is null-checked and swapped into
    /// a full copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withDurationTime(Duration d)
    {
      if ((object) this.durationTimeValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "durationTime");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, d, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Reference comparison only, so an equal quantity in a different object still produces a new
    /// instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withTransitionDistance(Quantity q)
    {
      if ((object) this.transitionDistanceValue == (object) q)
        return this;
      q = (Quantity) Objects.requireNonNull((object) q, "transitionDistance");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, q, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Any int is accepted, negative ones included. Only a value different from the stored index
    /// builds a new instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withChoosenWorkingHoursIndex(int i)
    {
      return this.choosenWorkingHoursIndexValue != i ? new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, i, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue) : (RouteElementDetail) this;
    }

    /// <summary>
    /// The identity shortcut comes before the null check, so null always reaches requireNonNull and
    /// throws naming earlyDeviation.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withEarlyDeviation(Duration d)
    {
      if ((object) this.earlyDeviationValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "earlyDeviation");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, d, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Same as withEarlyDeviation but for the late deviation. Other defaulted attributes are copied
    /// unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withLateDeviation(Duration d)
    {
      if ((object) this.lateDeviationValue == (object) d)
        return this;
      d = (Duration) Objects.requireNonNull((object) d, "lateDeviation");
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, d, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// There are three ways out: the same reference returns this, null throws, and a status that is
    /// equal by equals also returns this. Only an unequal status reaches the constructor.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withScheduleStatus(
      ILogicRouteElementDetailItem.ScheduleStatus ilrediss)
    {
      if ((object) this.scheduleStatusValue == (object) ilrediss)
        return this;
      ilrediss = (ILogicRouteElementDetailItem.ScheduleStatus) Objects.requireNonNull((object) ilrediss, "scheduleStatus");
      return this.scheduleStatusValue.equals((object) ilrediss) ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, ilrediss, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Null-checks, then compares by string value. Equal text returns this, different text builds a
    /// copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withVisitorId(string str)
    {
      str = (string) Objects.requireNonNull((object) str, "visitorId");
      return String.instancehelper_equals(this.visitorIdValue, (object) str) ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, str, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Always builds a new instance, even for identical contents, and stores a clone so later
    /// writes to the caller's array don't reach it. With params, withLoadChange(1.0, 2.0) passes a
    /// two-element array.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withLoadChange(params double[] darr)
    {
      darr = (double[]) darr.Clone();
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, darr, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Like withLoadChange: the argument is cloned and a new instance is always returned, with no
    /// comparison against the stored capacity.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withCurCapacity(params double[] darr)
    {
      darr = (double[]) darr.Clone();
      return new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, darr, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// Compares Optionals with equals. Optional.empty() against a stored empty Optional returns
    /// this, and so does a present value equal to the stored one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withBeforeVisitNodeDepot(Optional o)
    {
      o = (Optional) Objects.requireNonNull((object) o, "beforeVisitNodeDepot");
      return this.beforeVisitNodeDepotValue.equals((object) o) ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, o, this.afterVisitNodeDepotValue, this.nodeViolationsValue);
    }

    /// <summary>
    /// A null Optional throws naming afterVisitNodeDepot. An equal Optional returns this; any other
    /// builds a copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withAfterVisitNodeDepot(Optional o)
    {
      o = (Optional) Objects.requireNonNull((object) o, "afterVisitNodeDepot");
      return this.afterVisitNodeDepotValue.equals((object) o) ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, o, this.nodeViolationsValue);
    }

    /// <summary>
    /// Same rule as the other Optional attributes: null is rejected, an equal Optional keeps this
    /// instance.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public RouteElementDetail withNodeViolations(Optional o)
    {
      o = (Optional) Objects.requireNonNull((object) o, "nodeViolations");
      return this.nodeViolationsValue.equals((object) o) ? this : new RouteElementDetail(this.elementIdValue, this.startTimeValue, this.arrivalTimeValue, this.departureTimeValue, this.transitionTimeValue, this.effectivePositionValue, this.idleTimeValue, this.isUnlocatedIdleTimeValue, this.whiteSpaceIdleTimeValue, this.durationTimeValue, this.transitionDistanceValue, this.choosenWorkingHoursIndexValue, this.earlyDeviationValue, this.lateDeviationValue, this.scheduleStatusValue, this.visitorIdValue, this.loadChangeValue, this.curCapacityValue, this.beforeVisitNodeDepotValue, this.afterVisitNodeDepotValue, o);
    }

    /// <summary>
    /// Identity shortcut first. Null, and objects of any other class including other subclasses of
    /// the parent type, compare unequal.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override bool equals([Nullable] object obj)
    {
      if (this == obj)
        return true;
      return obj is RouteElementDetail && this.equalTo((RouteElementDetail) obj);
    }

    /// <summary>
    /// Each attribute's hash is folded into h as h + (h &lt;&lt; 5) + hash, which is h*33 + hash,
    /// starting from 5381; 172192 is 5381 &lt;&lt; 5 folded into the first step. If elementId
    /// hashed to 0, h = 5381 + 172192 = 177573, and a startTime hash of 7 then gives 177573*33 + 7
    /// = 5859916. Int arithmetic wraps in the default unchecked context.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override int hashCode()
    {
      int num1 = 5381 + (172192 + String.instancehelper_hashCode(this.elementIdValue));
      int num2 = num1;
      int num3 = num1 + ((num2 << 5) + this.startTimeValue.hashCode());
      int num4 = num3;
      int num5 = num3 + ((num4 << 5) + this.arrivalTimeValue.hashCode());
      int num6 = num5;
      int num7 = num5 + ((num6 << 5) + this.departureTimeValue.hashCode());
      int num8 = num7;
      int num9 = num7 + ((num8 << 5) + this.transitionTimeValue.hashCode());
      int num10 = num9;
      // Objects.hashCode gives 0 for a null position, so an instance without a position still
      // hashes.
      int num11 = num9 + ((num10 << 5) + Objects.hashCode((object) this.effectivePositionValue));
      int num12 = num11;
      int num13 = num11 + ((num12 << 5) + this.idleTimeValue.hashCode());
      int num14 = num13;
      // The bool is hashed through Guava's Booleans.hashCode, reached via the handle that
      // HashBoolean binds.
      int num15 = num13 + ((num14 << 5) + RouteElementDetail.HashBoolean(this.isUnlocatedIdleTimeValue));
      int num16 = num15;
      int num17 = num15 + ((num16 << 5) + this.whiteSpaceIdleTimeValue.hashCode());
      int num18 = num17;
      int num19 = num17 + ((num18 << 5) + this.durationTimeValue.hashCode());
      int num20 = num19;
      int num21 = num19 + ((num20 << 5) + Object.instancehelper_hashCode((object) this.transitionDistanceValue));
      int num22 = num21;
      // The int index is added as it is, with no separate hash step.
      int num23 = num21 + ((num22 << 5) + this.choosenWorkingHoursIndexValue);
      int num24 = num23;
      int num25 = num23 + ((num24 << 5) + this.earlyDeviationValue.hashCode());
      int num26 = num25;
      int num27 = num25 + ((num26 << 5) + this.lateDeviationValue.hashCode());
      int num28 = num27;
      int num29 = num27 + ((num28 << 5) + this.scheduleStatusValue.hashCode());
      int num30 = num29;
      int num31 = num29 + ((num30 << 5) + String.instancehelper_hashCode(this.visitorIdValue));
      int num32 = num31;
      // Arrays.hashCode depends on contents, which matches the Arrays.equals in equalTo, so equal
      // arrays in different objects hash alike.
      int num33 = num31 + ((num32 << 5) + Arrays.hashCode(this.loadChangeValue));
      int num34 = num33;
      int num35 = num33 + ((num34 << 5) + Arrays.hashCode(this.curCapacityValue));
      int num36 = num35;
      int num37 = num35 + ((num36 << 5) + this.beforeVisitNodeDepotValue.hashCode());
      int num38 = num37;
      int num39 = num37 + ((num38 << 5) + this.afterVisitNodeDepotValue.hashCode());
      int num40 = num39;
      return num39 + ((num40 << 5) + this.nodeViolationsValue.hashCode());
    }

    /// <summary>
    /// Built with Guava's toStringHelper and omitNullValues, so a null effectivePosition is left
    /// out while every other attribute appears. Arrays go through Arrays.toString so their elements
    /// are shown.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override string toString()
    {
      return com.google.common.@base.MoreObjects.toStringHelper("RouteElementDetail").omitNullValues().add("elementId", (object) this.elementIdValue).add("startTime", (object) this.startTimeValue).add("arrivalTime", (object) this.arrivalTimeValue).add("departureTime", (object) this.departureTimeValue).add("transitionTime", (object) this.transitionTimeValue).add("effectivePosition", (object) this.effectivePositionValue).add("idleTime", (object) this.idleTimeValue).add("isUnlocatedIdleTime", this.isUnlocatedIdleTimeValue).add("whiteSpaceIdleTime", (object) this.whiteSpaceIdleTimeValue).add("durationTime", (object) this.durationTimeValue).add("transitionDistance", (object) this.transitionDistanceValue).add("choosenWorkingHoursIndex", this.choosenWorkingHoursIndexValue).add("earlyDeviation", (object) this.earlyDeviationValue).add("lateDeviation", (object) this.lateDeviationValue).add("scheduleStatus", (object) this.scheduleStatusValue).add("visitorId", (object) this.visitorIdValue).add("loadChange", (object) Arrays.toString(this.loadChangeValue)).add("curCapacity", (object) Arrays.toString(this.curCapacityValue)).add("beforeVisitNodeDepot", (object) this.beforeVisitNodeDepotValue).add("afterVisitNodeDepot", (object) this.afterVisitNodeDepotValue).add("nodeViolations", (object) this.nodeViolationsValue).toString();
    }

    /// <summary>
    /// Jackson's delegating creator: Jackson first fills a Json holder through its setters, then
    /// this method replays it into a Builder. Mandatory attributes are forwarded only when
    /// non-null, so a missing one leaves its init bit set and build throws naming it. Optional ones
    /// are forwarded whenever their setter ran, so an explicit JSON null for visitorId reaches the
    /// builder's null check and throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    [System.Obsolete]
    [Deprecated, JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
    internal static RouteElementDetail fromJson(RouteElementDetail.Json json)
    {
      // builder() is typed as the first stage. The cast reaches the unstaged setters, so the
      // attributes can be applied in any order here.
      RouteElementDetail.Builder builder = (RouteElementDetail.Builder) RouteElementDetail.builder();
      if (json.elementIdValue != null)
        builder.elementId(json.elementIdValue);
      if (json.startTimeValue != null)
        builder.startTime(json.startTimeValue);
      if (json.arrivalTimeValue != null)
        builder.arrivalTime(json.arrivalTimeValue);
      if (json.departureTimeValue != null)
        builder.departureTime(json.departureTimeValue);
      if (json.transitionTimeValue != null)
        builder.transitionTime(json.transitionTimeValue);
      // The position uses its IsSet flag rather than a null test because the holder starts it as
      // Optional.empty().
      if (json.effectivePositionIsSet)
        builder.effectivePosition(json.effectivePositionValue);
      if (json.idleTimeValue != null)
        builder.idleTime(json.idleTimeValue);
      // The bool and the int have no null to test, so only the setter-set flags say whether JSON
      // supplied them.
      if (json.isUnlocatedIdleTimeIsSet)
        builder.isUnlocatedIdleTime(json.isUnlocatedIdleTimeValue);
      if (json.whiteSpaceIdleTimeIsSet)
        builder.whiteSpaceIdleTime(json.whiteSpaceIdleTimeValue);
      if (json.durationTimeValue != null)
        builder.durationTime(json.durationTimeValue);
      if (json.transitionDistanceValue != null)
        builder.transitionDistance(json.transitionDistanceValue);
      if (json.choosenWorkingHoursIndexIsSet)
        builder.choosenWorkingHoursIndex(json.choosenWorkingHoursIndexValue);
      if (json.earlyDeviationIsSet)
        builder.earlyDeviation(json.earlyDeviationValue);
      if (json.lateDeviationIsSet)
        builder.lateDeviation(json.lateDeviationValue);
      if (json.scheduleStatusIsSet)
        builder.scheduleStatus(json.scheduleStatusValue);
      if (json.visitorIdIsSet)
        builder.visitorId(json.visitorIdValue);
      if (json.loadChangeIsSet)
        builder.loadChange(json.loadChangeValue);
      if (json.curCapacityIsSet)
        builder.curCapacity(json.curCapacityValue);
      if (json.beforeVisitNodeDepotIsSet)
        builder.beforeVisitNodeDepot(json.beforeVisitNodeDepotValue);
      if (json.afterVisitNodeDepotIsSet)
        builder.afterVisitNodeDepot(json.afterVisitNodeDepotValue);
      if (json.nodeViolationsIsSet)
        builder.nodeViolations(json.nodeViolationsValue);
      // Any mandatory attribute still missing makes build throw an IllegalStateException listing
      // the absent names.
      return builder.build();
    }

    /// <summary>
    /// Positional factory for the eight mandatory attributes plus the position. The argument order
    /// is elementId, the start, arrival and departure instants, transitionTime, effectivePosition,
    /// idleTime, durationTime and transitionDistance. All defaultable attributes come from parent
    /// defaults.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public static RouteElementDetail of(
      string str,
      Instant i1,
      Instant i2,
      Instant i3,
      Duration d1,
      Optional o,
      Duration d2,
      Duration d3,
      Quantity q)
    {
      return new RouteElementDetail(str, i1, i2, i3, d1, o, d2, d3, q);
    }

    /// <summary>
    /// Returns the argument itself when it is already this class, so no copy is made. Otherwise
    /// every accessor of the source is read once and fed to the builder, which null-checks values
    /// and clones arrays. A source whose accessors throw, such as the Json holder, makes copyOf
    /// throw too.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static RouteElementDetail copyOf(
      AbstractOptimizationConfig.AbstractRouteElementDetail instance)
    {
      return instance is RouteElementDetail ? (RouteElementDetail) instance : ((RouteElementDetail.Builder) RouteElementDetail.builder()).elementId(instance.elementId()).startTime(instance.startTime()).arrivalTime(instance.arrivalTime()).departureTime(instance.departureTime()).transitionTime(instance.transitionTime()).effectivePosition(instance.effectivePosition()).idleTime(instance.idleTime()).isUnlocatedIdleTime(instance.isUnlocatedIdleTime()).whiteSpaceIdleTime(instance.whiteSpaceIdleTime()).durationTime(instance.durationTime()).transitionDistance(instance.transitionDistance()).choosenWorkingHoursIndex(instance.choosenWorkingHoursIndex()).earlyDeviation(instance.earlyDeviation()).lateDeviation(instance.lateDeviation()).scheduleStatus(instance.scheduleStatus()).visitorId(instance.visitorId()).loadChange(instance.loadChange()).curCapacity(instance.curCapacity()).beforeVisitNodeDepot(instance.beforeVisitNodeDepot()).afterVisitNodeDepot(instance.afterVisitNodeDepot()).nodeViolations(instance.nodeViolations()).build();
    }

    /// <summary>
    /// Static bridge used by InitShim to reach the parent default through the Base method below.
    /// The shim can only hold an owner reference, not call base members itself.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ReadIsUnlocatedIdleTime(RouteElementDetail detail)
    {
      return detail.BaseIsUnlocatedIdleTime();
    }

    /// <summary>
    /// Bridge for the white-space idle default. InitShim null-checks what it returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Duration ReadWhiteSpaceIdleTime(RouteElementDetail detail)
    {
      return detail.BaseWhiteSpaceIdleTime();
    }

    /// <summary>
    /// Bridge for the index default. The int result is stored by the shim without a check.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static int ReadChoosenWorkingHoursIndex(RouteElementDetail detail)
    {
      return detail.BaseChoosenWorkingHoursIndex();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Duration ReadEarlyDeviation(RouteElementDetail detail)
    {
      return detail.BaseEarlyDeviation();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Duration ReadLateDeviation(RouteElementDetail detail)
    {
      return detail.BaseLateDeviation();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static ILogicRouteElementDetailItem.ScheduleStatus ReadScheduleStatus(
      RouteElementDetail detail)
    {
      return detail.BaseScheduleStatus();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static string ReadVisitorId(RouteElementDetail detail)
    {
      return detail.BaseVisitorId();
    }

    /// <summary>
    /// Bridge for the load-change default. InitShim clones the returned array before storing it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static double[] ReadLoadChange(RouteElementDetail detail)
    {
      return detail.BaseLoadChange();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static double[] ReadCurCapacity(RouteElementDetail detail)
    {
      return detail.BaseCurCapacity();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Optional ReadBeforeVisitNodeDepot(RouteElementDetail detail)
    {
      return detail.BaseBeforeVisitNodeDepot();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Optional ReadAfterVisitNodeDepot(RouteElementDetail detail)
    {
      return detail.BaseAfterVisitNodeDepot();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal static Optional ReadNodeViolations(RouteElementDetail detail)
    {
      return detail.BaseNodeViolations();
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    internal RouteElementDetail(RouteElementDetail.Builder builder, RouteElementDetail.AccessMarker _)
      : this(builder)
    {
    }

    /// <summary>
    /// Binds the handle on the first call and publishes it with Volatile.Write, so readers see a
    /// fully formed handle. Concurrent first calls may each do the lookup, and the later write
    /// replaces the earlier one.
    /// </summary>
    internal static int HashBoolean(bool value)
    {
      if (RouteElementDetail.hashCodeHandle == null)
        System.Threading.Volatile.Write<MH<bool, int>>(ref RouteElementDetail.hashCodeHandle, (MH<bool, int>) ByteCodeHelper.DynamicBinderMemberLookup<MH<bool, int>>(6, "com.google.common.primitives.Booleans", "hashCode", "(Z)I", RouteElementDetail.GetCallerId()));
      return RouteElementDetail.hashCodeHandle.Invoke(value);
    }

    /// <summary>
    /// Creates the provider on the first call and returns the same object after that.
    /// </summary>
    internal static CallerID GetCallerId()
    {
      if (RouteElementDetail.callerId == null)
        RouteElementDetail.callerId = (CallerID) new RouteElementDetail.CallerIdProvider();
      return RouteElementDetail.callerId;
    }

    /// <summary>
    /// base. calls the parent's method non-virtually. A virtual call would land in this class's
    /// override, which goes to the shim, finds the attribute at stage -1 and throws a cycle error.
    /// </summary>
    internal bool BaseIsUnlocatedIdleTime()
    {
      return base.isUnlocatedIdleTime();
    }

    /// <summary>
    /// Non-virtual call to the parent's white-space idle default, for the same reason as
    /// BaseIsUnlocatedIdleTime.
    /// </summary>
    internal Duration BaseWhiteSpaceIdleTime()
    {
      return base.whiteSpaceIdleTime();
    }

    internal int BaseChoosenWorkingHoursIndex()
    {
      return base.choosenWorkingHoursIndex();
    }

    internal Duration BaseEarlyDeviation()
    {
      return base.earlyDeviation();
    }

    internal Duration BaseLateDeviation()
    {
      return base.lateDeviation();
    }

    internal ILogicRouteElementDetailItem.ScheduleStatus BaseScheduleStatus()
    {
      return base.scheduleStatus();
    }

    internal string BaseVisitorId()
    {
      return base.visitorId();
    }

    /// <summary>
    /// Returns whatever array the parent default produces. The shim clones it, so the parent may
    /// hand out a shared array.
    /// </summary>
    internal double[] BaseLoadChange()
    {
      return base.loadChange();
    }

    internal double[] BaseCurCapacity()
    {
      return base.curCapacity();
    }

    internal Optional BaseBeforeVisitNodeDepot()
    {
      return base.beforeVisitNodeDepot();
    }

    internal Optional BaseAfterVisitNodeDepot()
    {
      return base.afterVisitNodeDepot();
    }

    /// <summary>
    /// Non-virtual call to the parent's nodeViolations default. Its result must be a non-null
    /// Optional or the shim throws.
    /// </summary>
    internal Optional BaseNodeViolations()
    {
      return base.nodeViolations();
    }

    /// <summary>
    /// Parameter type that only selects the internal constructor overloads. Every call site in this
    /// class passes null for it.
    /// </summary>
    internal sealed class AccessMarker : Object
    {
      internal AccessMarker()
      {
        throw null;
      }
    }

    /// <summary>
    /// Mutable builder that implements every stage interface at once, so each stage method returns
    /// the same object viewed through the next interface. initBits tracks the mandatory attributes
    /// still missing and optBits the optional ones already given. Setting any attribute twice
    /// throws IllegalStateException.
    /// </summary>
    public sealed class Builder : Object, RouteElementDetail.ArrivalTimeBuildStage, RouteElementDetail.BuildFinal, RouteElementDetail.DepartureTimeBuildStage, RouteElementDetail.DurationTimeBuildStage, RouteElementDetail.ElementIdBuildStage, RouteElementDetail.IdleTimeBuildStage, RouteElementDetail.StartTimeBuildStage, RouteElementDetail.TransitionDistanceBuildStage, RouteElementDetail.TransitionTimeBuildStage
    {
      /// <summary>
      /// Each mandatory attribute owns one bit; the eight bits together make 255, the builder's
      /// starting initBits. A setter clears its bit: arrivalTime ANDs with -5, which is ~4.
      /// </summary>
      private const long INIT_BIT_ELEMENT_ID = 1;
      private const long INIT_BIT_START_TIME = 2;
      private const long INIT_BIT_ARRIVAL_TIME = 4;
      private const long INIT_BIT_DEPARTURE_TIME = 8;
      private const long INIT_BIT_TRANSITION_TIME = 16;
      private const long INIT_BIT_IDLE_TIME = 32;
      private const long INIT_BIT_DURATION_TIME = 64;
      private const long INIT_BIT_TRANSITION_DISTANCE = 128;
      /// <summary>
      /// Optional bits start clear and are ORed in as attributes arrive. The two effectivePosition
      /// overloads share bit 1, so giving the position both ways throws.
      /// </summary>
      private const long OPT_BIT_EFFECTIVE_POSITION = 1;
      private const long OPT_BIT_IS_UNLOCATED_IDLE_TIME = 2;
      private const long OPT_BIT_WHITE_SPACE_IDLE_TIME = 4;
      private const long OPT_BIT_CHOOSEN_WORKING_HOURS_INDEX = 8;
      private const long OPT_BIT_EARLY_DEVIATION = 16;
      private const long OPT_BIT_LATE_DEVIATION = 32;
      private const long OPT_BIT_SCHEDULE_STATUS = 64;
      private const long OPT_BIT_VISITOR_ID = 128;
      private const long OPT_BIT_LOAD_CHANGE = 256;
      private const long OPT_BIT_CUR_CAPACITY = 512;
      private const long OPT_BIT_BEFORE_VISIT_NODE_DEPOT = 1024;
      private const long OPT_BIT_AFTER_VISIT_NODE_DEPOT = 2048;
      private const long OPT_BIT_NODE_VIOLATIONS = 4096;
      /// <summary>
      /// Zero means every mandatory attribute is present. For example, after only elementId and
      /// startTime, 255 &amp; ~1 &amp; ~2 = 252, and build still throws.
      /// </summary>
      private long initBits;
      private long optBits;
      [Nullable]
      private string elementIdValue;
      [Nullable]
      private Instant startTimeValue;
      [Nullable]
      private Instant arrivalTimeValue;
      [Nullable]
      private Instant departureTimeValue;
      [Nullable]
      private Duration transitionTimeValue;
      [Nullable]
      private Position effectivePositionValue;
      [Nullable]
      private Duration idleTimeValue;
      /// <summary>
      /// Primitive fields can't signal absence; optBits bits 2 and 8 record whether
      /// isUnlocatedIdleTime and choosenWorkingHoursIndex were given.
      /// </summary>
      private bool isUnlocatedIdleTimeValue;
      [Nullable]
      private Duration whiteSpaceIdleTimeValue;
      [Nullable]
      private Duration durationTimeValue;
      [Nullable]
      private Quantity transitionDistanceValue;
      private int choosenWorkingHoursIndexValue;
      [Nullable]
      private Duration earlyDeviationValue;
      [Nullable]
      private Duration lateDeviationValue;
      [Nullable]
      private ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;
      [Nullable]
      private string visitorIdValue;
      /// <summary>
      /// Holds the clone made by the setter. The outer constructor passes this reference into the
      /// shim without cloning it again.
      /// </summary>
      [Nullable]
      private double[] loadChangeValue;
      [Nullable]
      private double[] curCapacityValue;
      [Nullable]
      private Optional beforeVisitNodeDepotValue;
      [Nullable]
      private Optional afterVisitNodeDepotValue;
      [Nullable]
      private Optional nodeViolationsValue;

      /// <summary>
      /// Reached from builder(). The marker is ignored, and the private constructor sets all eight
      /// mandatory bits.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Builder(RouteElementDetail.AccessMarker _)
        : this()
      {
      }

      /// <summary>
      /// The outer type can't read this nested class's private fields, so these internal static
      /// accessors hand the values to the constructor.
      /// </summary>
      internal static string ElementIdOf(RouteElementDetail.Builder builder)
      {
        return builder.elementIdValue;
      }

      internal static Instant StartTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.startTimeValue;
      }

      internal static bool IsUnlocatedIdleTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.isUnlocatedIdleTimeValue;
      }

      /// <summary>
      /// Exposes an optBits test so the outer constructor pushes only values that were actually
      /// given into the shim.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool WhiteSpaceIdleTimeIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.whiteSpaceIdleTimeIsSet();
      }

      internal static Duration WhiteSpaceIdleTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.whiteSpaceIdleTimeValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool ChoosenWorkingHoursIndexIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.choosenWorkingHoursIndexIsSet();
      }

      internal static int ChoosenWorkingHoursIndexOf(RouteElementDetail.Builder builder)
      {
        return builder.choosenWorkingHoursIndexValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool EarlyDeviationIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.earlyDeviationIsSet();
      }

      internal static Duration EarlyDeviationOf(RouteElementDetail.Builder builder)
      {
        return builder.earlyDeviationValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool LateDeviationIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.lateDeviationIsSet();
      }

      internal static Duration LateDeviationOf(RouteElementDetail.Builder builder)
      {
        return builder.lateDeviationValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool ScheduleStatusIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.scheduleStatusIsSet();
      }

      internal static Instant ArrivalTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.arrivalTimeValue;
      }

      internal static ILogicRouteElementDetailItem.ScheduleStatus ScheduleStatusOf(
        RouteElementDetail.Builder builder)
      {
        return builder.scheduleStatusValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool VisitorIdIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.visitorIdIsSet();
      }

      internal static string VisitorIdOf(RouteElementDetail.Builder builder)
      {
        return builder.visitorIdValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool LoadChangeIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.loadChangeIsSet();
      }

      internal static double[] LoadChangeOf(RouteElementDetail.Builder builder)
      {
        return builder.loadChangeValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool CurCapacityIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.curCapacityIsSet();
      }

      internal static double[] CurCapacityOf(RouteElementDetail.Builder builder)
      {
        return builder.curCapacityValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool BeforeVisitNodeDepotIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.beforeVisitNodeDepotIsSet();
      }

      internal static Optional BeforeVisitNodeDepotOf(RouteElementDetail.Builder builder)
      {
        return builder.beforeVisitNodeDepotValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool AfterVisitNodeDepotIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.afterVisitNodeDepotIsSet();
      }

      internal static Instant DepartureTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.departureTimeValue;
      }

      internal static Optional AfterVisitNodeDepotOf(RouteElementDetail.Builder builder)
      {
        return builder.afterVisitNodeDepotValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool NodeViolationsIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.nodeViolationsIsSet();
      }

      internal static Optional NodeViolationsOf(RouteElementDetail.Builder builder)
      {
        return builder.nodeViolationsValue;
      }

      internal static Duration TransitionTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.transitionTimeValue;
      }

      internal static Position EffectivePositionOf(RouteElementDetail.Builder builder)
      {
        return builder.effectivePositionValue;
      }

      internal static Duration IdleTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.idleTimeValue;
      }

      internal static Duration DurationTimeOf(RouteElementDetail.Builder builder)
      {
        return builder.durationTimeValue;
      }

      internal static Quantity TransitionDistanceOf(RouteElementDetail.Builder builder)
      {
        return builder.transitionDistanceValue;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool IsUnlocatedIdleTimeIsSetOf(RouteElementDetail.Builder builder)
      {
        return builder.isUnlocatedIdleTimeIsSet();
      }

      /// <summary>
      /// Rejects a second call and a null Optional. An empty Optional is accepted and marks the
      /// attribute as given, so it is not defaulted.
      /// </summary>
      [JsonProperty("afterVisitNodeDepot")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.Builder afterVisitNodeDepot(Optional o)
      {
        checkNotIsSet(this.afterVisitNodeDepotIsSet(), "afterVisitNodeDepot");
        this.afterVisitNodeDepotValue = (Optional) Objects.requireNonNull((object) o, "afterVisitNodeDepot");
        this.optBits |= 2048L;
        return this;
      }

      /// <summary>
      /// Checks for a second call before the null check, so a repeated null argument reports
      /// "already set" rather than a NullPointerException.
      /// </summary>
      [JsonProperty("arrivalTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.Builder arrivalTime(Instant i)
      {
        checkNotIsSet(this.arrivalTimeIsSet(), "arrivalTime");
        this.arrivalTimeValue = (Instant) Objects.requireNonNull((object) i, "arrivalTime");
        this.initBits &= -5L;
        return this;
      }

      /// <summary>
      /// Same rules as afterVisitNodeDepot, recorded in bit 1024 of optBits.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("beforeVisitNodeDepot")]
      public RouteElementDetail.Builder beforeVisitNodeDepot(Optional o)
      {
        checkNotIsSet(this.beforeVisitNodeDepotIsSet(), "beforeVisitNodeDepot");
        this.beforeVisitNodeDepotValue = (Optional) Objects.requireNonNull((object) o, "beforeVisitNodeDepot");
        this.optBits |= 1024L;
        return this;
      }

      /// <summary>
      /// Fails with a message naming each missing mandatory attribute when any init bit remains.
      /// Otherwise it passes this builder to the constructor, which only reads it, so calling build
      /// again yields another instance with the same values.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail build()
      {
        this.checkRequiredAttributes();
        return new RouteElementDetail(this, (RouteElementDetail.AccessMarker) null);
      }

      /// <summary>
      /// Any int is accepted. The bit records that a value, even 0, was given, so it is kept
      /// instead of being defaulted.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("choosenWorkingHoursIndex")]
      public RouteElementDetail.Builder choosenWorkingHoursIndex(int i)
      {
        checkNotIsSet(this.choosenWorkingHoursIndexIsSet(), "choosenWorkingHoursIndex");
        this.choosenWorkingHoursIndexValue = i;
        this.optBits |= 8L;
        return this;
      }

      /// <summary>
      /// Clones the input, so later writes to the caller's array don't change what the builder
      /// holds.
      /// </summary>
      [JsonProperty("curCapacity")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.Builder curCapacity(params double[] darr)
      {
        checkNotIsSet(this.curCapacityIsSet(), "curCapacity");
        this.curCapacityValue = (double[]) darr.Clone();
        this.optBits |= 512L;
        return this;
      }

      /// <summary>
      /// Mandatory instant; setting it clears bit 8 of initBits.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("departureTime")]
      public RouteElementDetail.Builder departureTime(Instant i)
      {
        checkNotIsSet(this.departureTimeIsSet(), "departureTime");
        this.departureTimeValue = (Instant) Objects.requireNonNull((object) i, "departureTime");
        this.initBits &= -9L;
        return this;
      }

      /// <summary>
      /// Clears bit 64. The STRING format annotation matches the JSON shape used for the other
      /// Durations.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("durationTime")]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public RouteElementDetail.Builder durationTime(Duration d)
      {
        checkNotIsSet(this.durationTimeIsSet(), "durationTime");
        this.durationTimeValue = (Duration) Objects.requireNonNull((object) d, "durationTime");
        this.initBits &= -65L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("earlyDeviation")]
      public RouteElementDetail.Builder earlyDeviation(Duration d)
      {
        checkNotIsSet(this.earlyDeviationIsSet(), "earlyDeviation");
        this.earlyDeviationValue = (Duration) Objects.requireNonNull((object) d, "earlyDeviation");
        this.optBits |= 16L;
        return this;
      }

      /// <summary>
      /// An empty Optional stores null but still sets bit 1, so the Position overload can't be
      /// called afterwards.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("effectivePosition")]
      public RouteElementDetail.Builder effectivePosition(Optional o)
      {
        checkNotIsSet(this.effectivePositionIsSet(), "effectivePosition");
        this.effectivePositionValue = (Position) o.orElse((object) null);
        this.optBits |= 1L;
        return this;
      }

      /// <summary>
      /// Clears bit 1. A null identifier throws a NullPointerException naming elementId.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("elementId")]
      public RouteElementDetail.Builder elementId(string str)
      {
        checkNotIsSet(this.elementIdIsSet(), "elementId");
        this.elementIdValue = (string) Objects.requireNonNull((object) str, "elementId");
        this.initBits &= -2L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("idleTime")]
      public RouteElementDetail.Builder idleTime(Duration d)
      {
        checkNotIsSet(this.idleTimeIsSet(), "idleTime");
        this.idleTimeValue = (Duration) Objects.requireNonNull((object) d, "idleTime");
        this.initBits &= -33L;
        return this;
      }

      /// <summary>
      /// The bool goes through 0 or 1 and back unchanged. Bit 2 is set even for false, so an
      /// explicit false is kept over the parent default.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("isUnlocatedIdleTime")]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public RouteElementDetail.Builder isUnlocatedIdleTime(bool b)
      {
        int num = b ? 1 : 0;
        checkNotIsSet(this.isUnlocatedIdleTimeIsSet(), "isUnlocatedIdleTime");
        this.isUnlocatedIdleTimeValue = num != 0;
        this.optBits |= 2L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("lateDeviation")]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public RouteElementDetail.Builder lateDeviation(Duration d)
      {
        checkNotIsSet(this.lateDeviationIsSet(), "lateDeviation");
        this.lateDeviationValue = (Duration) Objects.requireNonNull((object) d, "lateDeviation");
        this.optBits |= 32L;
        return this;
      }

      /// <summary>
      /// Clones the array and sets bit 256. A second call throws, even with equal contents.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("loadChange")]
      public RouteElementDetail.Builder loadChange(params double[] darr)
      {
        checkNotIsSet(this.loadChangeIsSet(), "loadChange");
        this.loadChangeValue = (double[]) darr.Clone();
        this.optBits |= 256L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("nodeViolations")]
      public RouteElementDetail.Builder nodeViolations(Optional o)
      {
        checkNotIsSet(this.nodeViolationsIsSet(), "nodeViolations");
        this.nodeViolationsValue = (Optional) Objects.requireNonNull((object) o, "nodeViolations");
        this.optBits |= 4096L;
        return this;
      }

      /// <summary>
      /// A null status throws here, so a status can't be cleared back to the default once the
      /// builder exists.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("scheduleStatus")]
      public RouteElementDetail.Builder scheduleStatus(
        ILogicRouteElementDetailItem.ScheduleStatus ilrediss)
      {
        checkNotIsSet(this.scheduleStatusIsSet(), "scheduleStatus");
        this.scheduleStatusValue = (ILogicRouteElementDetailItem.ScheduleStatus) Objects.requireNonNull((object) ilrediss, "scheduleStatus");
        this.optBits |= 64L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("startTime")]
      public RouteElementDetail.Builder startTime(Instant i)
      {
        checkNotIsSet(this.startTimeIsSet(), "startTime");
        this.startTimeValue = (Instant) Objects.requireNonNull((object) i, "startTime");
        this.initBits &= -3L;
        return this;
      }

      /// <summary>
      /// Clears bit 128, the highest mandatory bit. After all eight clears initBits is 0.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("transitionDistance")]
      public RouteElementDetail.Builder transitionDistance(Quantity q)
      {
        checkNotIsSet(this.transitionDistanceIsSet(), "transitionDistance");
        this.transitionDistanceValue = (Quantity) Objects.requireNonNull((object) q, "transitionDistance");
        this.initBits &= -129L;
        return this;
      }

      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("transitionTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.Builder transitionTime(Duration d)
      {
        checkNotIsSet(this.transitionTimeIsSet(), "transitionTime");
        this.transitionTimeValue = (Duration) Objects.requireNonNull((object) d, "transitionTime");
        this.initBits &= -17L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("visitorId")]
      public RouteElementDetail.Builder visitorId(string str)
      {
        checkNotIsSet(this.visitorIdIsSet(), "visitorId");
        this.visitorIdValue = (string) Objects.requireNonNull((object) str, "visitorId");
        this.optBits |= 128L;
        return this;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("whiteSpaceIdleTime")]
      public RouteElementDetail.Builder whiteSpaceIdleTime(Duration d)
      {
        checkNotIsSet(this.whiteSpaceIdleTimeIsSet(), "whiteSpaceIdleTime");
        this.whiteSpaceIdleTimeValue = (Duration) Objects.requireNonNull((object) d, "whiteSpaceIdleTime");
        this.optBits |= 4L;
        return this;
      }

      /// <summary>
      /// Starts with all eight mandatory bits pending and no optional bits.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private Builder()
      {
        this.initBits = 255L;
      }

      /// <summary>
      /// Optional checks treat a set bit as given, the reverse of the mandatory checks, which treat
      /// a cleared bit as given.
      /// </summary>
      private bool afterVisitNodeDepotIsSet()
      {
        return (this.optBits & 2048L) != 0L;
      }

      /// <summary>
      /// Mandatory check: the attribute is given when its bit in initBits has been cleared.
      /// </summary>
      private bool arrivalTimeIsSet()
      {
        return (this.initBits & 4L) == 0L;
      }

      private bool beforeVisitNodeDepotIsSet()
      {
        return (this.optBits & 1024L) != 0L;
      }

      /// <summary>
      /// Enforces the strict rule: an attribute set twice throws IllegalStateException with the
      /// attribute's name appended to the message.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private static void checkNotIsSet(bool isSet, string name)
      {
        int num = isSet ? 1 : 0;
        if (num == 0)
          return;
        string message = String.instancehelper_concat("Builder of RouteElementDetail is strict, attribute is already set: ", name);
        throw new IllegalStateException(message);
      }

      /// <summary>
      /// Any remaining init bit means a mandatory attribute is missing; the message lists which.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private void checkRequiredAttributes()
      {
        if (this.initBits == 0L)
          return;
        string message = this.formatRequiredAttributesMessage();
        throw new IllegalStateException(message);
      }

      private bool choosenWorkingHoursIndexIsSet()
      {
        return (this.optBits & 8L) != 0L;
      }

      private bool curCapacityIsSet()
      {
        return (this.optBits & 512L) != 0L;
      }

      private bool departureTimeIsSet()
      {
        return (this.initBits & 8L) == 0L;
      }

      private bool durationTimeIsSet()
      {
        return (this.initBits & 64L) == 0L;
      }

      private bool earlyDeviationIsSet()
      {
        return (this.optBits & 16L) != 0L;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.Builder effectivePosition(Position p)
      {
        checkNotIsSet(this.effectivePositionIsSet(), "effectivePosition");
        this.effectivePositionValue = (Position) Objects.requireNonNull((object) p, "effectivePosition");
        this.optBits |= 1L;
        return this;
      }

      private bool effectivePositionIsSet()
      {
        return (this.optBits & 1L) != 0L;
      }

      private bool elementIdIsSet()
      {
        return (this.initBits & 1L) == 0L;
      }

      /// <summary>
      /// Lists the missing mandatory names in declaration order. For example, if only idleTime and
      /// durationTime are missing, the list holds those two names, in that order.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private string formatRequiredAttributesMessage()
      {
        ArrayList arrayList = new ArrayList();
        if (!this.elementIdIsSet())
          arrayList.add((object) "elementId");
        if (!this.startTimeIsSet())
          arrayList.add((object) "startTime");
        if (!this.arrivalTimeIsSet())
          arrayList.add((object) "arrivalTime");
        if (!this.departureTimeIsSet())
          arrayList.add((object) "departureTime");
        if (!this.transitionTimeIsSet())
          arrayList.add((object) "transitionTime");
        if (!this.idleTimeIsSet())
          arrayList.add((object) "idleTime");
        if (!this.durationTimeIsSet())
          arrayList.add((object) "durationTime");
        if (!this.transitionDistanceIsSet())
          arrayList.add((object) "transitionDistance");
        return String.instancehelper_concat("Cannot build RouteElementDetail, some of required attributes are not set ", arrayList.ToString());
      }

      private bool idleTimeIsSet()
      {
        return (this.initBits & 32L) == 0L;
      }

      private bool isUnlocatedIdleTimeIsSet()
      {
        return (this.optBits & 2L) != 0L;
      }

      private bool lateDeviationIsSet()
      {
        return (this.optBits & 32L) != 0L;
      }

      private bool loadChangeIsSet()
      {
        return (this.optBits & 256L) != 0L;
      }

      private bool nodeViolationsIsSet()
      {
        return (this.optBits & 4096L) != 0L;
      }

      private bool scheduleStatusIsSet()
      {
        return (this.optBits & 64L) != 0L;
      }

      private bool startTimeIsSet()
      {
        return (this.initBits & 2L) == 0L;
      }

      private bool transitionDistanceIsSet()
      {
        return (this.initBits & 128L) == 0L;
      }

      private bool transitionTimeIsSet()
      {
        return (this.initBits & 16L) == 0L;
      }

      private bool visitorIdIsSet()
      {
        return (this.optBits & 128L) != 0L;
      }

      private bool whiteSpaceIdleTimeIsSet()
      {
        return (this.optBits & 4L) != 0L;
      }

      /// <summary>
      /// Stage methods are hidden from editor completion. Each one calls the plain setter, so stage
      /// calls follow the same strict and null rules, and its return type moves the chain on to the
      /// next stage.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonProperty("elementId")]
      public RouteElementDetail.StartTimeBuildStage SetElementIdStep(
        string a)
      {
        return this.elementId(a);
      }

      [JsonProperty("startTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.ArrivalTimeBuildStage SetStartTimeStep(
        Instant a)
      {
        return this.startTime(a);
      }

      [JsonProperty("arrivalTime")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.DepartureTimeBuildStage SetArrivalTimeStep(
        Instant a)
      {
        return this.arrivalTime(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("departureTime")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.TransitionTimeBuildStage SetDepartureTimeStep(
        Instant a)
      {
        return this.departureTime(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [JsonProperty("transitionTime")]
      public RouteElementDetail.IdleTimeBuildStage SetTransitionTimeStep(
        Duration a)
      {
        return this.transitionTime(a);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("idleTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.DurationTimeBuildStage SetIdleTimeStep(
        Duration a)
      {
        return this.idleTime(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonProperty("durationTime")]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public RouteElementDetail.TransitionDistanceBuildStage SetDurationTimeStep(
        Duration a)
      {
        return this.durationTime(a);
      }

      /// <summary>
      /// The last mandatory step returns BuildFinal, the first point where build becomes reachable
      /// through the stage interfaces.
      /// </summary>
      [JsonProperty("transitionDistance")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.BuildFinal SetTransitionDistanceStep(Quantity a)
      {
        return this.transitionDistance(a);
      }

      /// <summary>
      /// Optional steps return BuildFinal again, so optional attributes can follow one another in
      /// any order, each at most once.
      /// </summary>
      [JsonProperty("nodeViolations")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.BuildFinal SetNodeViolationsStep(Optional a)
      {
        return this.nodeViolations(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("afterVisitNodeDepot")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetAfterVisitNodeDepotStep(Optional a)
      {
        return this.afterVisitNodeDepot(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonProperty("beforeVisitNodeDepot")]
      public RouteElementDetail.BuildFinal SetBeforeVisitNodeDepotStep(Optional a)
      {
        return this.beforeVisitNodeDepot(a);
      }

      /// <summary>
      /// Array overload without params; the setter it calls still clones the array.
      /// </summary>
      [JsonProperty("curCapacity")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetCurCapacityStep(double[] a)
      {
        return this.curCapacity(a);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonProperty("loadChange")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.BuildFinal SetLoadChangeStep(double[] a)
      {
        return this.loadChange(a);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonProperty("visitorId")]
      public RouteElementDetail.BuildFinal SetVisitorIdStep(string a)
      {
        return this.visitorId(a);
      }

      [JsonProperty("scheduleStatus")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetScheduleStatusStep(
        ILogicRouteElementDetailItem.ScheduleStatus a)
      {
        return this.scheduleStatus(a);
      }

      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("lateDeviation")]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public RouteElementDetail.BuildFinal SetLateDeviationStep(Duration a)
      {
        return this.lateDeviation(a);
      }

      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("earlyDeviation")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetEarlyDeviationStep(Duration a)
      {
        return this.earlyDeviation(a);
      }

      [JsonProperty("choosenWorkingHoursIndex")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetChoosenWorkingHoursIndexStep(int a)
      {
        return this.choosenWorkingHoursIndex(a);
      }

      [JsonProperty("whiteSpaceIdleTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetWhiteSpaceIdleTimeStep(Duration a)
      {
        return this.whiteSpaceIdleTime(a);
      }

      /// <summary>
      /// The bool goes through 0 or 1 and back before reaching the setter, which sets bit 2.
      /// </summary>
      [JsonFormat(shape = JsonFormat.Shape.__Enum.STRING), JsonProperty("isUnlocatedIdleTime")]
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetIsUnlocatedIdleTimeStep(bool a)
      {
        int num = a ? 1 : 0;
        return this.isUnlocatedIdleTime(num != 0);
      }

      /// <summary>
      /// Optional form of the position step. An empty Optional leaves the position null but still
      /// uses up its single allowed setting.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      [JsonProperty("effectivePosition")]
      public RouteElementDetail.BuildFinal SetEffectivePositionOptionalStep(Optional a)
      {
        return this.effectivePosition(a);
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public RouteElementDetail.BuildFinal SetEffectivePositionStep(Position a)
      {
        return this.effectivePosition(a);
      }

      /// <summary>
      /// Explicit interface implementations: calls made through a stage interface land here and
      /// forward to the Step methods, keeping one code path per attribute.
      /// </summary>
      RouteElementDetail.DepartureTimeBuildStage RouteElementDetail.ArrivalTimeBuildStage.arrivalTime(
        Instant i)
      {
        return this.SetArrivalTimeStep(i);
      }

      /// <summary>
      /// BuildFinal has two effectivePosition members, and the parameter type picks which Step
      /// method runs.
      /// </summary>
      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.effectivePosition(
        Position p)
      {
        return this.SetEffectivePositionStep(p);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.effectivePosition(
        Optional o)
      {
        return this.SetEffectivePositionOptionalStep(o);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.isUnlocatedIdleTime(
        bool flag)
      {
        return this.SetIsUnlocatedIdleTimeStep(flag);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.whiteSpaceIdleTime(
        Duration d)
      {
        return this.SetWhiteSpaceIdleTimeStep(d);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.choosenWorkingHoursIndex(
        int i)
      {
        return this.SetChoosenWorkingHoursIndexStep(i);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.earlyDeviation(
        Duration d)
      {
        return this.SetEarlyDeviationStep(d);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.lateDeviation(
        Duration d)
      {
        return this.SetLateDeviationStep(d);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.scheduleStatus(
        ILogicRouteElementDetailItem.ScheduleStatus ilrediss)
      {
        return this.SetScheduleStatusStep(ilrediss);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.visitorId(
        string str)
      {
        return this.SetVisitorIdStep(str);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.loadChange(
        double[] darr)
      {
        return this.SetLoadChangeStep(darr);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.curCapacity(
        double[] darr)
      {
        return this.SetCurCapacityStep(darr);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.beforeVisitNodeDepot(
        Optional o)
      {
        return this.SetBeforeVisitNodeDepotStep(o);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.afterVisitNodeDepot(
        Optional o)
      {
        return this.SetAfterVisitNodeDepotStep(o);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.BuildFinal.nodeViolations(
        Optional o)
      {
        return this.SetNodeViolationsStep(o);
      }

      RouteElementDetail.TransitionTimeBuildStage RouteElementDetail.DepartureTimeBuildStage.departureTime(
        Instant i)
      {
        return this.SetDepartureTimeStep(i);
      }

      RouteElementDetail.TransitionDistanceBuildStage RouteElementDetail.DurationTimeBuildStage.durationTime(
        Duration d)
      {
        return this.SetDurationTimeStep(d);
      }

      /// <summary>
      /// The first stage: builder() returns this object typed as ElementIdBuildStage, so this is
      /// the first call a staged chain makes.
      /// </summary>
      RouteElementDetail.StartTimeBuildStage RouteElementDetail.ElementIdBuildStage.elementId(
        string str)
      {
        return this.SetElementIdStep(str);
      }

      RouteElementDetail.DurationTimeBuildStage RouteElementDetail.IdleTimeBuildStage.idleTime(
        Duration d)
      {
        return this.SetIdleTimeStep(d);
      }

      RouteElementDetail.ArrivalTimeBuildStage RouteElementDetail.StartTimeBuildStage.startTime(
        Instant i)
      {
        return this.SetStartTimeStep(i);
      }

      RouteElementDetail.BuildFinal RouteElementDetail.TransitionDistanceBuildStage.transitionDistance(
        Quantity q)
      {
        return this.SetTransitionDistanceStep(q);
      }

      RouteElementDetail.IdleTimeBuildStage RouteElementDetail.TransitionTimeBuildStage.transitionTime(
        Duration d)
      {
        return this.SetTransitionTimeStep(d);
      }
    }

    /// <summary>
    /// Resolves the twelve defaultable attributes for one construction. Each has a value slot and a
    /// stage byte: 0 unresolved, 255 (read as -1) resolving, 1 resolved. A getter at stage 0 marks
    /// -1, asks the owner's parent default, stores the result and marks 1. A getter that finds -1
    /// means a default reached itself through a chain, and it throws naming every attribute still
    /// at -1.
    /// </summary>
    internal sealed class InitShim : Object
    {
      private byte isUnlocatedIdleTimeBuildStage;
      private bool isUnlocatedIdleTimeValue;
      private byte whiteSpaceIdleTimeBuildStage;
      private Duration whiteSpaceIdleTimeValue;
      private byte choosenWorkingHoursIndexBuildStage;
      private int choosenWorkingHoursIndexValue;
      private byte earlyDeviationBuildStage;
      private Duration earlyDeviationValue;
      private byte lateDeviationBuildStage;
      private Duration lateDeviationValue;
      private byte scheduleStatusBuildStage;
      private ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;
      private byte visitorIdBuildStage;
      private string visitorIdValue;
      private byte loadChangeBuildStage;
      private double[] loadChangeValue;
      private byte curCapacityBuildStage;
      private double[] curCapacityValue;
      private byte beforeVisitNodeDepotBuildStage;
      private Optional beforeVisitNodeDepotValue;
      private byte afterVisitNodeDepotBuildStage;
      private Optional afterVisitNodeDepotValue;
      private byte nodeViolationsBuildStage;
      private Optional nodeViolationsValue;
      /// <summary>
      /// The instance under construction, whose parent defaults the getters call through the static
      /// Read bridges.
      /// </summary>
      internal RouteElementDetail owner;

      /// <summary>
      /// Reached with a null marker from every constructor of the outer class. It stores the owner
      /// and clears all stages.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal InitShim(RouteElementDetail outerThis, RouteElementDetail.AccessMarker _)
        : this(outerThis)
      {
      }

      /// <summary>
      /// A null default is rejected with a NullPointerException naming the attribute, so the parent
      /// must return an empty Optional for no depot.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Optional afterVisitNodeDepot()
      {
        if ((int) (sbyte) this.afterVisitNodeDepotBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.afterVisitNodeDepotBuildStage == 0)
        {
          this.afterVisitNodeDepotBuildStage = unchecked((byte) -1);
          this.afterVisitNodeDepotValue = (Optional) Objects.requireNonNull((object) RouteElementDetail.ReadAfterVisitNodeDepot(this.owner), "afterVisitNodeDepot");
          this.afterVisitNodeDepotBuildStage = (byte) 1;
        }
        return this.afterVisitNodeDepotValue;
      }

      /// <summary>
      /// Stores a builder value and marks it resolved, so the getter never calls the parent
      /// default. The builder has already null-checked it.
      /// </summary>
      internal void afterVisitNodeDepot(Optional o)
      {
        this.afterVisitNodeDepotValue = o;
        this.afterVisitNodeDepotBuildStage = (byte) 1;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Optional beforeVisitNodeDepot()
      {
        if ((int) (sbyte) this.beforeVisitNodeDepotBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.beforeVisitNodeDepotBuildStage == 0)
        {
          this.beforeVisitNodeDepotBuildStage = unchecked((byte) -1);
          this.beforeVisitNodeDepotValue = (Optional) Objects.requireNonNull((object) RouteElementDetail.ReadBeforeVisitNodeDepot(this.owner), "beforeVisitNodeDepot");
          this.beforeVisitNodeDepotBuildStage = (byte) 1;
        }
        return this.beforeVisitNodeDepotValue;
      }

      internal void beforeVisitNodeDepot(Optional o)
      {
        this.beforeVisitNodeDepotValue = o;
        this.beforeVisitNodeDepotBuildStage = (byte) 1;
      }

      /// <summary>
      /// The int default gets no null check. A default of 0 is stored and returned like any other
      /// value.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal int choosenWorkingHoursIndex()
      {
        if ((int) (sbyte) this.choosenWorkingHoursIndexBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.choosenWorkingHoursIndexBuildStage == 0)
        {
          this.choosenWorkingHoursIndexBuildStage = unchecked((byte) -1);
          this.choosenWorkingHoursIndexValue = RouteElementDetail.ReadChoosenWorkingHoursIndex(this.owner);
          this.choosenWorkingHoursIndexBuildStage = (byte) 1;
        }
        return this.choosenWorkingHoursIndexValue;
      }

      internal void choosenWorkingHoursIndex(int i)
      {
        this.choosenWorkingHoursIndexValue = i;
        this.choosenWorkingHoursIndexBuildStage = (byte) 1;
      }

      /// <summary>
      /// Clones the default so the instance doesn't share an array the parent returned. Builder
      /// values arrive already cloned by the builder.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal double[] curCapacity()
      {
        if ((int) (sbyte) this.curCapacityBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.curCapacityBuildStage == 0)
        {
          this.curCapacityBuildStage = unchecked((byte) -1);
          this.curCapacityValue = (double[]) RouteElementDetail.ReadCurCapacity(this.owner).Clone();
          this.curCapacityBuildStage = (byte) 1;
        }
        return this.curCapacityValue;
      }

      /// <summary>
      /// Stores the builder's own clone uncopied and marks it resolved.
      /// </summary>
      internal void curCapacity(double[] darr)
      {
        this.curCapacityValue = darr;
        this.curCapacityBuildStage = (byte) 1;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Duration earlyDeviation()
      {
        if ((int) (sbyte) this.earlyDeviationBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.earlyDeviationBuildStage == 0)
        {
          this.earlyDeviationBuildStage = unchecked((byte) -1);
          this.earlyDeviationValue = (Duration) Objects.requireNonNull((object) RouteElementDetail.ReadEarlyDeviation(this.owner), "earlyDeviation");
          this.earlyDeviationBuildStage = (byte) 1;
        }
        return this.earlyDeviationValue;
      }

      internal void earlyDeviation(Duration d)
      {
        this.earlyDeviationValue = d;
        this.earlyDeviationBuildStage = (byte) 1;
      }

      /// <summary>
      /// The byte is read as signed so the 255 marker compares as -1. The stage is set to -1 before
      /// the default runs, so a re-entrant read is caught.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal bool isUnlocatedIdleTime()
      {
        if ((int) (sbyte) this.isUnlocatedIdleTimeBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.isUnlocatedIdleTimeBuildStage == 0)
        {
          this.isUnlocatedIdleTimeBuildStage = unchecked((byte) -1);
          this.isUnlocatedIdleTimeValue = RouteElementDetail.ReadIsUnlocatedIdleTime(this.owner);
          this.isUnlocatedIdleTimeBuildStage = (byte) 1;
        }
        return this.isUnlocatedIdleTimeValue;
      }

      /// <summary>
      /// Takes the builder's flag and marks it resolved, so an explicit false overrides the parent
      /// default.
      /// </summary>
      internal void isUnlocatedIdleTime(bool flag)
      {
        int num = flag ? 1 : 0;
        this.isUnlocatedIdleTimeValue = num != 0;
        this.isUnlocatedIdleTimeBuildStage = (byte) 1;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Duration lateDeviation()
      {
        if ((int) (sbyte) this.lateDeviationBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.lateDeviationBuildStage == 0)
        {
          this.lateDeviationBuildStage = unchecked((byte) -1);
          this.lateDeviationValue = (Duration) Objects.requireNonNull((object) RouteElementDetail.ReadLateDeviation(this.owner), "lateDeviation");
          this.lateDeviationBuildStage = (byte) 1;
        }
        return this.lateDeviationValue;
      }

      internal void lateDeviation(Duration d)
      {
        this.lateDeviationValue = d;
        this.lateDeviationBuildStage = (byte) 1;
      }

      /// <summary>
      /// Same three-stage logic as curCapacity. A default array is cloned before it is kept.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal double[] loadChange()
      {
        if ((int) (sbyte) this.loadChangeBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.loadChangeBuildStage == 0)
        {
          this.loadChangeBuildStage = unchecked((byte) -1);
          this.loadChangeValue = (double[]) RouteElementDetail.ReadLoadChange(this.owner).Clone();
          this.loadChangeBuildStage = (byte) 1;
        }
        return this.loadChangeValue;
      }

      internal void loadChange(double[] darr)
      {
        this.loadChangeValue = darr;
        this.loadChangeBuildStage = (byte) 1;
      }

      /// <summary>
      /// A nodeViolations default must be a non-null Optional. Null throws here and aborts
      /// construction.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Optional nodeViolations()
      {
        if ((int) (sbyte) this.nodeViolationsBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.nodeViolationsBuildStage == 0)
        {
          this.nodeViolationsBuildStage = unchecked((byte) -1);
          this.nodeViolationsValue = (Optional) Objects.requireNonNull((object) RouteElementDetail.ReadNodeViolations(this.owner), "nodeViolations");
          this.nodeViolationsBuildStage = (byte) 1;
        }
        return this.nodeViolationsValue;
      }

      internal void nodeViolations(Optional o)
      {
        this.nodeViolationsValue = o;
        this.nodeViolationsBuildStage = (byte) 1;
      }

      /// <summary>
      /// Null-checks the defaulted status with its attribute name. A builder-given status was
      /// already checked.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
      {
        if ((int) (sbyte) this.scheduleStatusBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.scheduleStatusBuildStage == 0)
        {
          this.scheduleStatusBuildStage = unchecked((byte) -1);
          this.scheduleStatusValue = (ILogicRouteElementDetailItem.ScheduleStatus) Objects.requireNonNull((object) RouteElementDetail.ReadScheduleStatus(this.owner), "scheduleStatus");
          this.scheduleStatusBuildStage = (byte) 1;
        }
        return this.scheduleStatusValue;
      }

      internal void scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus ilrediss)
      {
        this.scheduleStatusValue = ilrediss;
        this.scheduleStatusBuildStage = (byte) 1;
      }

      /// <summary>
      /// A defaulted identifier must be non-null; an empty string passes the check.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal string visitorId()
      {
        if ((int) (sbyte) this.visitorIdBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.visitorIdBuildStage == 0)
        {
          this.visitorIdBuildStage = unchecked((byte) -1);
          this.visitorIdValue = (string) Objects.requireNonNull((object) RouteElementDetail.ReadVisitorId(this.owner), "visitorId");
          this.visitorIdBuildStage = (byte) 1;
        }
        return this.visitorIdValue;
      }

      internal void visitorId(string str)
      {
        this.visitorIdValue = str;
        this.visitorIdBuildStage = (byte) 1;
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Duration whiteSpaceIdleTime()
      {
        if ((int) (sbyte) this.whiteSpaceIdleTimeBuildStage == -1)
        {
          string message = this.formatInitCycleMessage();
          throw new IllegalStateException(message);
        }
        if ((int) (sbyte) this.whiteSpaceIdleTimeBuildStage == 0)
        {
          this.whiteSpaceIdleTimeBuildStage = unchecked((byte) -1);
          this.whiteSpaceIdleTimeValue = (Duration) Objects.requireNonNull((object) RouteElementDetail.ReadWhiteSpaceIdleTime(this.owner), "whiteSpaceIdleTime");
          this.whiteSpaceIdleTimeBuildStage = (byte) 1;
        }
        return this.whiteSpaceIdleTimeValue;
      }

      internal void whiteSpaceIdleTime(Duration d)
      {
        this.whiteSpaceIdleTimeValue = d;
        this.whiteSpaceIdleTimeBuildStage = (byte) 1;
      }

      /// <summary>
      /// All stages start at 0. The explicit zeros match the field defaults.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private InitShim(RouteElementDetail outerThis)
      {
        this.owner = outerThis;
        this.isUnlocatedIdleTimeBuildStage = (byte) 0;
        this.whiteSpaceIdleTimeBuildStage = (byte) 0;
        this.choosenWorkingHoursIndexBuildStage = (byte) 0;
        this.earlyDeviationBuildStage = (byte) 0;
        this.lateDeviationBuildStage = (byte) 0;
        this.scheduleStatusBuildStage = (byte) 0;
        this.visitorIdBuildStage = (byte) 0;
        this.loadChangeBuildStage = (byte) 0;
        this.curCapacityBuildStage = (byte) 0;
        this.beforeVisitNodeDepotBuildStage = (byte) 0;
        this.afterVisitNodeDepotBuildStage = (byte) 0;
        this.nodeViolationsBuildStage = (byte) 0;
      }

      /// <summary>
      /// Collects every attribute currently at -1, which is the whole chain of defaults in
      /// progress. For example, if earlyDeviation's default reads visitorId and visitorId's default
      /// reads earlyDeviation, both are listed, in the order below rather than the order they were
      /// called.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      private string formatInitCycleMessage()
      {
        ArrayList arrayList = new ArrayList();
        if ((int) (sbyte) this.isUnlocatedIdleTimeBuildStage == -1)
          arrayList.add((object) "isUnlocatedIdleTime");
        if ((int) (sbyte) this.whiteSpaceIdleTimeBuildStage == -1)
          arrayList.add((object) "whiteSpaceIdleTime");
        if ((int) (sbyte) this.choosenWorkingHoursIndexBuildStage == -1)
          arrayList.add((object) "choosenWorkingHoursIndex");
        if ((int) (sbyte) this.earlyDeviationBuildStage == -1)
          arrayList.add((object) "earlyDeviation");
        if ((int) (sbyte) this.lateDeviationBuildStage == -1)
          arrayList.add((object) "lateDeviation");
        if ((int) (sbyte) this.scheduleStatusBuildStage == -1)
          arrayList.add((object) "scheduleStatus");
        if ((int) (sbyte) this.visitorIdBuildStage == -1)
          arrayList.add((object) "visitorId");
        if ((int) (sbyte) this.loadChangeBuildStage == -1)
          arrayList.add((object) "loadChange");
        if ((int) (sbyte) this.curCapacityBuildStage == -1)
          arrayList.add((object) "curCapacity");
        if ((int) (sbyte) this.beforeVisitNodeDepotBuildStage == -1)
          arrayList.add((object) "beforeVisitNodeDepot");
        if ((int) (sbyte) this.afterVisitNodeDepotBuildStage == -1)
          arrayList.add((object) "afterVisitNodeDepot");
        if ((int) (sbyte) this.nodeViolationsBuildStage == -1)
          arrayList.add((object) "nodeViolations");
        return String.instancehelper_concat("Cannot build RouteElementDetail, attribute initializers form cycle ", arrayList.ToString());
      }
    }

    /// <summary>
    /// Mutable holder that Jackson fills. Field auto-detection is off, so only the annotated
    /// setters receive data. Mandatory values are detected as absent by null and the rest by IsSet
    /// flags set in their setters.
    /// </summary>
    [System.Obsolete, Deprecated, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
    internal sealed class Json : AbstractOptimizationConfig.AbstractRouteElementDetail
    {
      [Nullable]
      internal string elementIdValue;
      [Nullable]
      internal Instant startTimeValue;
      [Nullable]
      internal Instant arrivalTimeValue;
      [Nullable]
      internal Instant departureTimeValue;
      [Nullable]
      internal Duration transitionTimeValue;
      [Nullable]
      internal Optional effectivePositionValue;
      /// <summary>
      /// Set only by setEffectivePosition, so fromJson can tell an explicit value from the empty
      /// Optional the constructor installs.
      /// </summary>
      internal bool effectivePositionIsSet;
      [Nullable]
      internal Duration idleTimeValue;
      internal bool isUnlocatedIdleTimeValue;
      /// <summary>
      /// The bool defaults to false, so this flag is the only sign that JSON carried the key.
      /// </summary>
      internal bool isUnlocatedIdleTimeIsSet;
      [Nullable]
      internal Duration whiteSpaceIdleTimeValue;
      internal bool whiteSpaceIdleTimeIsSet;
      [Nullable]
      internal Duration durationTimeValue;
      [Nullable]
      internal Quantity transitionDistanceValue;
      internal int choosenWorkingHoursIndexValue;
      /// <summary>
      /// Tells an explicit 0 apart from a missing key; without it an absent index would be
      /// forwarded as 0 instead of being defaulted.
      /// </summary>
      internal bool choosenWorkingHoursIndexIsSet;
      [Nullable]
      internal Duration earlyDeviationValue;
      internal bool earlyDeviationIsSet;
      [Nullable]
      internal Duration lateDeviationValue;
      internal bool lateDeviationIsSet;
      [Nullable]
      internal ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;
      internal bool scheduleStatusIsSet;
      [Nullable]
      internal string visitorIdValue;
      internal bool visitorIdIsSet;
      [Nullable]
      internal double[] loadChangeValue;
      internal bool loadChangeIsSet;
      [Nullable]
      internal double[] curCapacityValue;
      internal bool curCapacityIsSet;
      [Nullable]
      internal Optional beforeVisitNodeDepotValue;
      internal bool beforeVisitNodeDepotIsSet;
      [Nullable]
      internal Optional afterVisitNodeDepotValue;
      internal bool afterVisitNodeDepotIsSet;
      [Nullable]
      internal Optional nodeViolationsValue;
      internal bool nodeViolationsIsSet;

      /// <summary>
      /// Starts the position as empty so it is never null; fromJson forwards it only if the setter
      /// actually ran.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      internal Json()
      {
        this.effectivePositionValue = Optional.empty();
      }

      [JsonProperty("elementId")]
      public void setElementId(string str)
      {
        this.elementIdValue = str;
      }

      [JsonProperty("startTime")]
      public void setStartTime(Instant i)
      {
        this.startTimeValue = i;
      }

      [JsonProperty("arrivalTime")]
      public void setArrivalTime(Instant i)
      {
        this.arrivalTimeValue = i;
      }

      [JsonProperty("departureTime")]
      public void setDepartureTime(Instant i)
      {
        this.departureTimeValue = i;
      }

      [JsonProperty("transitionTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setTransitionTime(Duration d)
      {
        this.transitionTimeValue = d;
      }

      /// <summary>
      /// Marks the position as given even when Jackson passes an empty Optional, so the builder
      /// receives that empty value.
      /// </summary>
      [JsonProperty("effectivePosition")]
      public void setEffectivePosition(Optional o)
      {
        this.effectivePositionValue = o;
        this.effectivePositionIsSet = true;
      }

      [JsonProperty("idleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setIdleTime(Duration d)
      {
        this.idleTimeValue = d;
      }

      /// <summary>
      /// Records the value and the fact that the key was present; fromJson forwards both only
      /// together.
      /// </summary>
      [JsonProperty("isUnlocatedIdleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setIsUnlocatedIdleTime(bool flag)
      {
        this.isUnlocatedIdleTimeValue = flag;
        this.isUnlocatedIdleTimeIsSet = true;
      }

      [JsonProperty("whiteSpaceIdleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setWhiteSpaceIdleTime(Duration d)
      {
        this.whiteSpaceIdleTimeValue = d;
        this.whiteSpaceIdleTimeIsSet = true;
      }

      [JsonProperty("durationTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setDurationTime(Duration d)
      {
        this.durationTimeValue = d;
      }

      [JsonProperty("transitionDistance")]
      public void setTransitionDistance(Quantity q)
      {
        this.transitionDistanceValue = q;
      }

      /// <summary>
      /// Records the index and its presence, so 0 from JSON is kept rather than replaced by the
      /// parent default.
      /// </summary>
      [JsonProperty("choosenWorkingHoursIndex")]
      public void setChoosenWorkingHoursIndex(int i)
      {
        this.choosenWorkingHoursIndexValue = i;
        this.choosenWorkingHoursIndexIsSet = true;
      }

      [JsonProperty("earlyDeviation"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setEarlyDeviation(Duration d)
      {
        this.earlyDeviationValue = d;
        this.earlyDeviationIsSet = true;
      }

      [JsonProperty("lateDeviation"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
      public void setLateDeviation(Duration d)
      {
        this.lateDeviationValue = d;
        this.lateDeviationIsSet = true;
      }

      [JsonProperty("scheduleStatus")]
      public void setScheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus ilrediss)
      {
        this.scheduleStatusValue = ilrediss;
        this.scheduleStatusIsSet = true;
      }

      /// <summary>
      /// Marks visitorId as given even for a JSON null, which fromJson then passes to the builder's
      /// null check.
      /// </summary>
      [JsonProperty("visitorId")]
      public void setVisitorId(string str)
      {
        this.visitorIdValue = str;
        this.visitorIdIsSet = true;
      }

      /// <summary>
      /// Stores the array uncopied. The builder clones it when fromJson replays it.
      /// </summary>
      [JsonProperty("loadChange")]
      public void setLoadChange(double[] darr)
      {
        this.loadChangeValue = darr;
        this.loadChangeIsSet = true;
      }

      [JsonProperty("curCapacity")]
      public void setCurCapacity(double[] darr)
      {
        this.curCapacityValue = darr;
        this.curCapacityIsSet = true;
      }

      /// <summary>
      /// Presence flag and value are set together. A null here makes the builder's requireNonNull
      /// throw in fromJson.
      /// </summary>
      [JsonProperty("beforeVisitNodeDepot")]
      public void setBeforeVisitNodeDepot(Optional o)
      {
        this.beforeVisitNodeDepotValue = o;
        this.beforeVisitNodeDepotIsSet = true;
      }

      [JsonProperty("afterVisitNodeDepot")]
      public void setAfterVisitNodeDepot(Optional o)
      {
        this.afterVisitNodeDepotValue = o;
        this.afterVisitNodeDepotIsSet = true;
      }

      [JsonProperty("nodeViolations")]
      public void setNodeViolations(Optional o)
      {
        this.nodeViolationsValue = o;
        this.nodeViolationsIsSet = true;
      }

      /// <summary>
      /// Accessors throw because the holder only carries input for fromJson. Anything that calls
      /// them, such as copyOf or equality code reading attributes, fails with
      /// UnsupportedOperationException.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override string elementId()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Instant startTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Instant arrivalTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Instant departureTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration transitionTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Optional effectivePosition()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration idleTime()
      {
        throw new UnsupportedOperationException();
      }

      /// <summary>
      /// Primitive accessor of the holder; it throws like the others instead of returning the
      /// stored flag.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override bool isUnlocatedIdleTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration whiteSpaceIdleTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration durationTime()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Quantity transitionDistance()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override int choosenWorkingHoursIndex()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration earlyDeviation()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Duration lateDeviation()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override string visitorId()
      {
        throw new UnsupportedOperationException();
      }

      /// <summary>
      /// The holder's arrays can only be read through its fields, which fromJson uses.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override double[] loadChange()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override double[] curCapacity()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Optional beforeVisitNodeDepot()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Optional afterVisitNodeDepot()
      {
        throw new UnsupportedOperationException();
      }

      [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
      public sealed override Optional nodeViolations()
      {
        throw new UnsupportedOperationException();
      }
    }

    /// <summary>
    /// Empty subclass whose single instance, from GetCallerId, serves as the caller identity for
    /// the member lookup in HashBoolean.
    /// </summary>
    private sealed class CallerIdProvider : CallerID
    {
      internal CallerIdProvider()
      {
      }
    }

    /// <summary>
    /// Each mandatory stage interface has one setter that returns the next stage. This fixes the
    /// mandatory order at compile time for callers that start from builder().
    /// </summary>
    public interface ArrivalTimeBuildStage
    {
      RouteElementDetail.DepartureTimeBuildStage arrivalTime(Instant i);
    }

    /// <summary>
    /// Reached after transitionDistance. Its setters return BuildFinal again, so optional
    /// attributes come in any order, each at most once, before build.
    /// </summary>
    public interface BuildFinal
    {
      RouteElementDetail.BuildFinal afterVisitNodeDepot(Optional o);

      RouteElementDetail.BuildFinal beforeVisitNodeDepot(Optional o);

      RouteElementDetail build();

      RouteElementDetail.BuildFinal choosenWorkingHoursIndex(int i);

      RouteElementDetail.BuildFinal earlyDeviation(Duration d);

      RouteElementDetail.BuildFinal effectivePosition(Optional o);

      RouteElementDetail.BuildFinal isUnlocatedIdleTime(bool b);

      RouteElementDetail.BuildFinal lateDeviation(Duration d);

      RouteElementDetail.BuildFinal loadChange(params double[] darr);

      RouteElementDetail.BuildFinal nodeViolations(Optional o);

      RouteElementDetail.BuildFinal scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus ilrediss);

      RouteElementDetail.BuildFinal visitorId(string str);

      RouteElementDetail.BuildFinal whiteSpaceIdleTime(Duration d);

      RouteElementDetail.BuildFinal effectivePosition(Position p);

      RouteElementDetail.BuildFinal curCapacity(params double[] darr);
    }

    /// <summary>
    /// Fourth stage: departureTime leads to transitionTime.
    /// </summary>
    public interface DepartureTimeBuildStage
    {
      RouteElementDetail.TransitionTimeBuildStage departureTime(Instant i);
    }

    /// <summary>
    /// Seventh stage: durationTime leads to the last mandatory step, transitionDistance.
    /// </summary>
    public interface DurationTimeBuildStage
    {
      RouteElementDetail.TransitionDistanceBuildStage durationTime(Duration d);
    }

    /// <summary>
    /// The first stage, the type that builder() returns.
    /// </summary>
    public interface ElementIdBuildStage
    {
      RouteElementDetail.StartTimeBuildStage elementId(string str);
    }

    /// <summary>
    /// Sixth stage: idleTime comes after transitionTime.
    /// </summary>
    public interface IdleTimeBuildStage
    {
      RouteElementDetail.DurationTimeBuildStage idleTime(Duration d);
    }

    /// <summary>
    /// Second stage, after elementId.
    /// </summary>
    public interface StartTimeBuildStage
    {
      RouteElementDetail.ArrivalTimeBuildStage startTime(Instant i);
    }

    /// <summary>
    /// Last mandatory stage. Its setter unlocks BuildFinal.
    /// </summary>
    public interface TransitionDistanceBuildStage
    {
      RouteElementDetail.BuildFinal transitionDistance(Quantity q);
    }

    /// <summary>
    /// Fifth stage: transitionTime comes between departureTime and idleTime.
    /// </summary>
    public interface TransitionTimeBuildStage
    {
      RouteElementDetail.IdleTimeBuildStage transitionTime(Duration d);
    }
  }
}
