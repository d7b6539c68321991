/*
 * Holds an immutable record of five values, a CostBucket plus desired contribution, absolute
 * desired contribution, current joined cost and current contribution doubles, that is compared by
 * value and made either through Create or through the nested builder. Create rejects a null
 * bucket, while the builder tracks in a bit mask which of the five values have been supplied and
 * refuses to Build until all are present; both paths end in constructors that simply store the
 * fields. The private With methods copy the record with one value changed, or return the same
 * object when nothing changes. Equality compares the bucket with equals and each double by its bit
 * pattern, and hashCode mixes the same five values, hashing doubles through a Guava
 * Doubles.hashCode handle bound on first use.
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
    public sealed class CurrentCostContribution : CurrentCostContributionBase {
        /// <summary>
        /// Never null once constructed: Create and WithCostBucket check it, and the builder only
        /// reaches the constructor after SetCostBucket has checked it, so equals and hashCode call
        /// it without a null test.
        /// </summary>
        private CostBucket costBucket;

        private double desiredContribution;

        private double absoluteDesiredContribution;

        private double currentJoinedCost;

        private double currentContribution;

        /// <summary>
        /// Cached handle to Guava's Doubles.hashCode(double), bound by HashDouble on first use and
        /// reused on every later call.
        /// </summary>
        internal static MH<double, int> DoubleHashCodeHandle;

        /// <summary>
        /// The caller identity passed to the member lookup in HashDouble, created on first request
        /// by GetCallerId.
        /// </summary>
        [SpecialName]
        private static CallerID callerId;

        public sealed override CostBucket CostBucket() {
            return costBucket;
        }

        public sealed override double DesiredContribution() {
            return desiredContribution;
        }

        public sealed override double AbsoluteDesiredContribution() {
            return absoluteDesiredContribution;
        }

        public sealed override double CurrentJoinedCost() {
            return currentJoinedCost;
        }

        public sealed override double CurrentContribution() {
            return currentContribution;
        }

        /// <summary>
        /// Public entry point that goes through the checking constructor, so a null costBucket
        /// throws NullPointerException with the message "costBucket", while the doubles, including
        /// NaN or negative values, are stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CurrentCostContribution Create(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) {
            return new CurrentCostContribution(costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution);
        }

        /// <summary>
        /// Used by the builder's Build; the first argument is ignored and only selects this
        /// overload, which forwards to the non-checking constructor because Build has already
        /// ensured every value, including the bucket, was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal CurrentCostContribution(CurrentCostContribution unused, CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) : this(costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution, (byte)0) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution) {
            this.costBucket = (CostBucket)Objects.requireNonNull(costBucket, "costBucket");
            this.desiredContribution = desiredContribution;
            this.absoluteDesiredContribution = absoluteDesiredContribution;
            this.currentJoinedCost = currentJoinedCost;
            this.currentContribution = currentContribution;
        }

        /// <summary>
        /// Stores the values with no checks; the trailing byte only distinguishes this signature
        /// from the checking constructor, so every caller must already have ensured costBucket is
        /// not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution(CostBucket costBucket, double desiredContribution, double absoluteDesiredContribution, double currentJoinedCost, double currentContribution, byte unused) {
            this.costBucket = costBucket;
            this.desiredContribution = desiredContribution;
            this.absoluteDesiredContribution = absoluteDesiredContribution;
            this.currentJoinedCost = currentJoinedCost;
            this.currentContribution = currentContribution;
        }

        /// <summary>
        /// Compares by reference, so an equal but distinct bucket still yields a new object;
        /// because the stored bucket is never null, a null value can't pass the identity test and
        /// always reaches requireNonNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution WithCostBucket(CostBucket value) {
            if ((object)costBucket == (object)value) {
                return this;
            }
            value = (CostBucket)Objects.requireNonNull(value, "costBucket");
            return new CurrentCostContribution(value, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution, (byte)0);
        }

        /// <summary>
        /// Compares bit patterns rather than using ==, so setting NaN over NaN returns this, while
        /// replacing 0.0 with -0.0 creates a new object because their bits differ; the other three
        /// double With methods follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution WithDesiredContribution(double value) {
            if (java.lang.Double.doubleToLongBits(desiredContribution) == java.lang.Double.doubleToLongBits(value)) {
                return this;
            }
            return new CurrentCostContribution(costBucket, value, absoluteDesiredContribution, currentJoinedCost, currentContribution, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution WithAbsoluteDesiredContribution(double value) {
            if (java.lang.Double.doubleToLongBits(absoluteDesiredContribution) == java.lang.Double.doubleToLongBits(value)) {
                return this;
            }
            return new CurrentCostContribution(costBucket, desiredContribution, value, currentJoinedCost, currentContribution, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution WithCurrentJoinedCost(double value) {
            if (java.lang.Double.doubleToLongBits(currentJoinedCost) == java.lang.Double.doubleToLongBits(value)) {
                return this;
            }
            return new CurrentCostContribution(costBucket, desiredContribution, absoluteDesiredContribution, value, currentContribution, (byte)0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CurrentCostContribution WithCurrentContribution(double value) {
            if (java.lang.Double.doubleToLongBits(currentContribution) == java.lang.Double.doubleToLongBits(value)) {
                return this;
            }
            return new CurrentCostContribution(costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, value, (byte)0);
        }

        /// <summary>
        /// True for the same reference, and otherwise only for another CurrentCostContribution
        /// whose bucket is equal and whose four doubles have identical bit patterns; a null or
        /// other-typed obj fails the is test and gives false. Because doubles are compared by bits,
        /// two NaN values count as equal here while 0.0 and -0.0 do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([Nullable] object obj) {
            if ((object)this == obj) {
                return true;
            }
            if (obj is CurrentCostContribution) {
                CurrentCostContribution other = (CurrentCostContribution)obj;
                if (costBucket.equals(other.costBucket) && java.lang.Double.doubleToLongBits(desiredContribution) == java.lang.Double.doubleToLongBits(other.desiredContribution) && java.lang.Double.doubleToLongBits(absoluteDesiredContribution) == java.lang.Double.doubleToLongBits(other.absoluteDesiredContribution) && java.lang.Double.doubleToLongBits(currentJoinedCost) == java.lang.Double.doubleToLongBits(other.currentJoinedCost) && java.lang.Double.doubleToLongBits(currentContribution) == java.lang.Double.doubleToLongBits(other.currentContribution)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Performs the same field comparison as equals without the identity or type test, so other
        /// must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool EqualTo(CurrentCostContribution other) {
            if (costBucket.equals(other.costBucket) && java.lang.Double.doubleToLongBits(desiredContribution) == java.lang.Double.doubleToLongBits(other.desiredContribution) && java.lang.Double.doubleToLongBits(absoluteDesiredContribution) == java.lang.Double.doubleToLongBits(other.absoluteDesiredContribution) && java.lang.Double.doubleToLongBits(currentJoinedCost) == java.lang.Double.doubleToLongBits(other.currentJoinedCost) && java.lang.Double.doubleToLongBits(currentContribution) == java.lang.Double.doubleToLongBits(other.currentContribution)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mixes the five fields in declaration order with h += (h &lt;&lt; 5) + fieldHash. The
        /// constant 172192 is 5381 &lt;&lt; 5, so the first line is that same step applied to a
        /// start of 5381 and the bucket's hash. Doubles are hashed from their bits through
        /// HashDouble, which keeps equal values under the bit-based equals at equal hashes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            int h = 5381 + (172192 + costBucket.hashCode());
            h += (h << 5) + HashDouble(desiredContribution);
            h += (h << 5) + HashDouble(absoluteDesiredContribution);
            h += (h << 5) + HashDouble(currentJoinedCost);
            return h + ((h << 5) + HashDouble(currentContribution));
        }

        /// <summary>
        /// Renders the class name and each field as name=value through Guava's
        /// MoreObjects.toStringHelper; omitNullValues has nothing to drop here, since the bucket is
        /// never null and the doubles are boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("CurrentCostContribution").omitNullValues().@add("costBucket", costBucket).@add("desiredContribution", desiredContribution).@add("absoluteDesiredContribution", absoluteDesiredContribution).@add("currentJoinedCost", currentJoinedCost).@add("currentContribution", currentContribution).toString();
        }

        /// <summary>
        /// Returns the argument itself when it is already this concrete type, since no method
        /// changes its fields; any other CurrentCostContributionBase is copied value by value
        /// through a builder. A null instance fails the is test and then throws
        /// NullPointerException from requireNonNull, and a null bucket from the source throws in
        /// SetCostBucket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CurrentCostContribution CopyOf(CurrentCostContributionBase instance) {
            if (instance is CurrentCostContribution) {
                return (CurrentCostContribution)instance;
            }
            CurrentCostContributionBuilder builder = new CurrentCostContributionBuilder((byte)0);
            Objects.requireNonNull(instance, "instance");
            builder.SetCostBucket(instance.CostBucket());
            builder.SetDesiredContribution(instance.DesiredContribution());
            builder.SetAbsoluteDesiredContribution(instance.AbsoluteDesiredContribution());
            builder.SetCurrentJoinedCost(instance.CurrentJoinedCost());
            builder.SetCurrentContribution(instance.CurrentContribution());
            return builder.Build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CurrentCostContributionBuilder CreateBuilder() {
            return new CurrentCostContributionBuilder((byte)0);
        }

        /// <summary>
        /// Binds on first use to the static hashCode(double) of
        /// com.google.common.primitives.Doubles, named by the descriptor (D)I (a double in, an int
        /// out), and publishes the handle with Volatile.Write so later calls skip the lookup and
        /// just invoke it.
        /// </summary>
        internal static int HashDouble(double value) {
            if ((object)DoubleHashCodeHandle == null) {
                Volatile.Write(ref DoubleHashCodeHandle, ByteCodeHelper.DynamicBinderMemberLookup<MH<double, int>>(6, "com.google.common.primitives.Doubles", "hashCode", "(D)I", GetCallerId()));
            }
            return DoubleHashCodeHandle.Invoke(value);
        }

        /// <summary>
        /// Creates the CurrentCostCallerId on the first call and returns the stored object
        /// afterwards.
        /// </summary>
        internal static CallerID GetCallerId() {
            if ((object)callerId == null) {
                callerId = new CurrentCostCallerId();
            }
            return callerId;
        }

        /// <summary>
        /// Mutable builder whose setters may be called in any order and more than once, the last
        /// value winning; Build creates the record only when all five values have been supplied.
        /// </summary>
        public sealed class CurrentCostContributionBuilder : java.lang.Object {
            private const long InitBitCostBucket = 1L;

            private const long InitBitDesiredContribution = 2L;

            private const long InitBitAbsoluteDesiredContribution = 4L;

            private const long InitBitCurrentJoinedCost = 8L;

            private const long InitBitCurrentContribution = 16L;

            /// <summary>
            /// One bit per required value, matching the InitBit constants; a set bit means that
            /// value has not been supplied yet.
            /// </summary>
            private long initBits;

            [Nullable]
            private CostBucket costBucket;

            private double desiredContribution;

            private double absoluteDesiredContribution;

            private double currentJoinedCost;

            private double currentContribution;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private CurrentCostContributionBuilder() {
                // 31 is 1 | 2 | 4 | 8 | 16, so all five values start out marked as missing.
                initBits = 31L;
            }

            public CurrentCostContributionBuilder SetDesiredContribution(double value) {
                desiredContribution = value;
                // -3 is ~2, so this clears only the desiredContribution bit; the other setters
                // clear their own bits the same way, since -2, -5, -9 and -17 are the complements
                // of 1, 4, 8 and 16.
                initBits &= -3L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public CurrentCostContributionBuilder SetCostBucket(CostBucket value) {
                // Rejects null before the bit is cleared, so a failed call leaves costBucket
                // reported as missing by Build.
                costBucket = (CostBucket)Objects.requireNonNull(value, "costBucket");
                initBits &= -2L;
                return this;
            }

            public CurrentCostContributionBuilder SetAbsoluteDesiredContribution(double value) {
                absoluteDesiredContribution = value;
                initBits &= -5L;
                return this;
            }

            public CurrentCostContributionBuilder SetCurrentJoinedCost(double value) {
                currentJoinedCost = value;
                initBits &= -9L;
                return this;
            }

            public CurrentCostContributionBuilder SetCurrentContribution(double value) {
                currentContribution = value;
                initBits &= -17L;
                return this;
            }

            /// <summary>
            /// Overwrites all five values from instance and so clears every bit; single setters can
            /// still change individual values afterwards, before Build.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public CurrentCostContributionBuilder CopyFrom(CurrentCostContributionBase instance) {
                Objects.requireNonNull(instance, "instance");
                SetCostBucket(instance.CostBucket());
                SetDesiredContribution(instance.DesiredContribution());
                SetAbsoluteDesiredContribution(instance.AbsoluteDesiredContribution());
                SetCurrentJoinedCost(instance.CurrentJoinedCost());
                SetCurrentContribution(instance.CurrentContribution());
                return this;
            }

            /// <summary>
            /// Lists the name of every value whose bit is still set and throws
            /// IllegalStateException naming them; for example, after setting only costBucket and
            /// desiredContribution, initBits is 31 &amp; ~1 &amp; ~2 = 28 and the message names
            /// absoluteDesiredContribution, currentJoinedCost and currentContribution. At 0 it uses
            /// the non-checking constructor, as SetCostBucket has already rejected null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public CurrentCostContribution Build() {
                if (initBits != 0L) {
                    ArrayList attributes = new ArrayList();
                    if ((initBits & 1L) != 0L) {
                        attributes.@add("costBucket");
                    }
                    if ((initBits & 2L) != 0L) {
                        attributes.@add("desiredContribution");
                    }
                    if ((initBits & 4L) != 0L) {
                        attributes.@add("absoluteDesiredContribution");
                    }
                    if ((initBits & 8L) != 0L) {
                        attributes.@add("currentJoinedCost");
                    }
                    if ((initBits & InitBitCurrentContribution) != 0L) {
                        attributes.@add("currentContribution");
                    }
                    string message = new java.lang.StringBuilder("Cannot build CurrentCostContribution, some of required attributes are not set ").append((object)attributes).toString();
                    throw new java.lang.IllegalStateException(message);
                }
                return new CurrentCostContribution((CurrentCostContribution)null, costBucket, desiredContribution, absoluteDesiredContribution, currentJoinedCost, currentContribution);
            }

            /// <summary>
            /// Builds the same text that Build throws, listing the still-missing values in bit
            /// order.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string FormatRequiredAttributesMessage() {
                ArrayList attributes = new ArrayList();
                if ((initBits & 1L) != 0L) {
                    attributes.@add("costBucket");
                }
                if ((initBits & 2L) != 0L) {
                    attributes.@add("desiredContribution");
                }
                if ((initBits & 4L) != 0L) {
                    attributes.@add("absoluteDesiredContribution");
                }
                if ((initBits & 8L) != 0L) {
                    attributes.@add("currentJoinedCost");
                }
                if ((initBits & InitBitCurrentContribution) != 0L) {
                    attributes.@add("currentContribution");
                }
                return new java.lang.StringBuilder("Cannot build CurrentCostContribution, some of required attributes are not set ").append((object)attributes).toString();
            }

            /// <summary>
            /// Internal constructor used by CopyOf and CreateBuilder; the byte argument only
            /// separates it from the private parameterless constructor it chains to.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal CurrentCostContributionBuilder(byte unused) : this() {
            }
        }

        /// <summary>
        /// Has no members of its own; its instance is what GetCallerId hands to the member lookup.
        /// </summary>
        private sealed class CurrentCostCallerId : CallerID {
            internal CurrentCostCallerId() {
            }
        }
    }
}
