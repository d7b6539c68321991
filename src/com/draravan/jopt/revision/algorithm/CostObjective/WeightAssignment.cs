/*
 * Pairs a CostItem with a double value as an immutable record compared by value, made through
 * Create or through the nested builder. Create and the builder both reject a null CostItem, and
 * the builder tracks the two required values in a bit mask, throwing from Build until both are
 * set. The private With methods return the same object when the value is unchanged and otherwise a
 * copy with one field replaced. Equality uses the item's equals and the double's bit pattern, and
 * hashCode hashes the double through a Guava Doubles.hashCode handle bound on first use.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using System.Runtime.CompilerServices;
using System.Threading;
using java.util;
using javax.annotation;
using ikvm.@internal;
using IKVM.Runtime;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class WeightAssignment : WeightAssignmentBase {
        /// <summary>
        /// Never null after construction, which equals and hashCode rely on when they call into it
        /// without a check.
        /// </summary>
        private CostItem costItem;

        private double value;

        /// <summary>
        /// Cached handle to Guava's Doubles.hashCode(double), filled by HashDouble on first use.
        /// </summary>
        internal static MH<double, int> DoubleHashHandle;

        /// <summary>
        /// The caller identity passed to the lookup in HashDouble, created lazily by GetCallerId.
        /// </summary>
        [SpecialName]
        private static CallerID callerId;

        public sealed override CostItem CostItem() {
            return costItem;
        }

        public sealed override double Value() {
            return value;
        }

        /// <summary>
        /// Public entry point; a null costItem throws NullPointerException with the message
        /// "costItem", and value is stored unchecked, so NaN or infinities are accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static WeightAssignment Create(CostItem costItem, double value) {
            return new WeightAssignment(costItem, value);
        }

        /// <summary>
        /// Used by Build; the first argument is ignored, and the call goes to the unchecked
        /// constructor because Build has already confirmed the item was set through the
        /// null-rejecting setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal WeightAssignment(WeightAssignment unused, CostItem costItem, double value) : this(costItem, value, (byte)0) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private WeightAssignment(CostItem costItem, double value) {
            this.costItem = (CostItem)Objects.requireNonNull(costItem, "costItem");
            this.value = value;
        }

        /// <summary>
        /// Stores both values without any check; the byte only separates this signature from the
        /// checking constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WeightAssignment(CostItem costItem, double value, byte unused) {
            this.costItem = costItem;
            this.value = value;
        }

        /// <summary>
        /// Identity comparison, so a different but equal item still produces a new object, and a
        /// null item always reaches requireNonNull because the stored item is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WeightAssignment WithCostItem(CostItem newCostItem) {
            if ((object)costItem == (object)newCostItem) {
                return this;
            }
            newCostItem = (CostItem)Objects.requireNonNull(newCostItem, "costItem");
            return new WeightAssignment(newCostItem, value, (byte)0);
        }

        /// <summary>
        /// Compares bit patterns, so NaN replacing NaN returns this, while 0.0 replacing -0.0 makes
        /// a new object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private WeightAssignment WithValue(double newValue) {
            if (java.lang.Double.doubleToLongBits(value) == java.lang.Double.doubleToLongBits(newValue)) {
                return this;
            }
            return new WeightAssignment(costItem, newValue, (byte)0);
        }

        /// <summary>
        /// True for the same reference or another WeightAssignment with an equal item and a value
        /// of identical bits; null or any other type gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([Nullable] object obj) {
            if ((object)this == obj) {
                return true;
            }
            if (obj is WeightAssignment) {
                WeightAssignment other = (WeightAssignment)obj;
                if (costItem.equals(other.costItem) && java.lang.Double.doubleToLongBits(value) == java.lang.Double.doubleToLongBits(other.value)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same comparison as equals without the identity or type test, so other must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool EqualTo(WeightAssignment other) {
            if (costItem.equals(other.costItem) && java.lang.Double.doubleToLongBits(value) == java.lang.Double.doubleToLongBits(other.value)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 172192 is 5381 &lt;&lt; 5, so h is one h += (h &lt;&lt; 5) + x step from 5381 over the
        /// item's hash; the value's bit-based hash is then mixed in the same way, matching equals.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            int h = 5381 + (172192 + costItem.hashCode());
            return h + ((h << 5) + HashDouble(value));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("WeightAssignment").omitNullValues().@add("costItem", costItem).@add("value", value).toString();
        }

        /// <summary>
        /// Returns an existing WeightAssignment itself; any other implementation is copied through
        /// the builder, and a null instance throws NullPointerException from requireNonNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeightAssignment CopyOf(WeightAssignmentBase instance) {
            if (instance is WeightAssignment) {
                return (WeightAssignment)instance;
            }
            WeightAssignmentBuilder builder = new WeightAssignmentBuilder((byte)0);
            Objects.requireNonNull(instance, "instance");
            builder.SetCostItem(instance.CostItem());
            builder.SetValue(instance.Value());
            return builder.Build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static WeightAssignmentBuilder CreateBuilder() {
            return new WeightAssignmentBuilder((byte)0);
        }

        /// <summary>
        /// Looks up the static hashCode(double) of com.google.common.primitives.Doubles, descriptor
        /// (D)I, only while the cached handle is null, stores it with Volatile.Write, then invokes
        /// it.
        /// </summary>
        internal static int HashDouble(double value) {
            if ((object)DoubleHashHandle == null) {
                Volatile.Write(ref DoubleHashHandle, ByteCodeHelper.DynamicBinderMemberLookup<MH<double, int>>(6, "com.google.common.primitives.Doubles", "hashCode", "(D)I", GetCallerId()));
            }
            return DoubleHashHandle.Invoke(value);
        }

        /// <summary>
        /// Creates one WeightAssignmentCallerId on the first call and returns it on later calls.
        /// </summary>
        internal static CallerID GetCallerId() {
            if ((object)callerId == null) {
                callerId = new WeightAssignmentCallerId();
            }
            return callerId;
        }

        /// <summary>
        /// Collects the item and the value in any order, the last call winning; Build throws until
        /// both have been set.
        /// </summary>
        public sealed class WeightAssignmentBuilder : java.lang.Object {
            private const long InitBitCostItem = 1L;

            private const long InitBitValue = 2L;

            /// <summary>
            /// Bit 1 marks costItem and bit 2 marks value as still missing.
            /// </summary>
            private long initBits;

            [Nullable]
            private CostItem costItem;

            private double value;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private WeightAssignmentBuilder() {
                // 3 is 1 | 2, so both values start out missing.
                initBits = 3L;
            }

            public WeightAssignmentBuilder SetValue(double value) {
                this.value = value;
                // -3 is ~2, so only the value bit is cleared; SetCostItem clears bit 1 with -2 in
                // the same way.
                initBits &= -3L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public WeightAssignmentBuilder SetCostItem(CostItem costItem) {
                // A null item throws before its bit is cleared, so it stays reported as missing.
                this.costItem = (CostItem)Objects.requireNonNull(costItem, "costItem");
                initBits &= -2L;
                return this;
            }

            /// <summary>
            /// Sets both values from instance, clearing both bits; a null instance or a null item
            /// from it throws NullPointerException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public WeightAssignmentBuilder CopyFrom(WeightAssignmentBase instance) {
                Objects.requireNonNull(instance, "instance");
                SetCostItem(instance.CostItem());
                SetValue(instance.Value());
                return this;
            }

            /// <summary>
            /// Example: after only SetValue, initBits is 3 &amp; ~2 = 1, so the exception message
            /// lists just costItem; with both set, initBits is 0 and the record is created.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public WeightAssignment Build() {
                if (initBits != 0L) {
                    ArrayList attributes = new ArrayList();
                    if ((initBits & 1L) != 0L) {
                        attributes.@add("costItem");
                    }
                    if ((initBits & 2L) != 0L) {
                        attributes.@add("value");
                    }
                    string message = new java.lang.StringBuilder("Cannot build WeightAssignment, some of required attributes are not set ").append((object)attributes).toString();
                    throw new java.lang.IllegalStateException(message);
                }
                return new WeightAssignment((WeightAssignment)null, costItem, value);
            }

            /// <summary>
            /// Produces the same message text as Build for the bits still set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string FormatRequiredAttributesMessage() {
                ArrayList attributes = new ArrayList();
                if ((initBits & 1L) != 0L) {
                    attributes.@add("costItem");
                }
                if ((initBits & 2L) != 0L) {
                    attributes.@add("value");
                }
                return new java.lang.StringBuilder("Cannot build WeightAssignment, some of required attributes are not set ").append((object)attributes).toString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal WeightAssignmentBuilder(byte unused) : this() {
            }
        }

        /// <summary>
        /// Has no members of its own; the instance from GetCallerId is passed to the lookup of the
        /// double hash method.
        /// </summary>
        private sealed class WeightAssignmentCallerId : CallerID {
            internal WeightAssignmentCallerId() {
            }
        }
    }
}
