/*
 * Holds an immutable, value-compared list of CostContribution entries together with a second list,
 * allWeightItems, computed once in the constructor from the base class and then cached. Of, the
 * With methods and the builder's Build each construct the object and then run c on it before
 * returning it. The Iterable constructor copies its input into an ImmutableList, while the
 * ImmutableList constructor stores it as given, and the nested builder gathers elements into an
 * ImmutableList builder until Build. Equality and hashing use both lists.
 */
using NullableAttribute = javax.annotation.NullableAttribute;
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using javax.annotation;
using com.google.common.collect;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed partial class Objective : ObjectiveBase {
        /// <summary>
        /// Set from the constructor argument before allWeightItems is computed.
        /// </summary>
        private ImmutableList desiredCostContributions;

        /// <summary>
        /// Cached result of the base class's AllWeightItems, filled once per instance in the
        /// constructor; marked NonSerialized so it is left out of serialized state.
        /// </summary>
        [System.NonSerialized]
        private ImmutableList allWeightItems;

        public sealed override ImmutableList DesiredCostContributions() {
            return desiredCostContributions;
        }

        /// <summary>
        /// Used by the builder; the first argument is ignored and only selects this overload, which
        /// stores the already built ImmutableList without copying it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Objective(Objective unused, ImmutableList desiredCostContributions) : this(desiredCostContributions) {
        }

        /// <summary>
        /// Runs c on the instance and returns that same instance; Build passes every new Objective
        /// through here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Objective Seal(Objective instance) {
            instance.c();
            return instance;
        }

        /// <summary>
        /// Order matters: desiredCostContributions is stored first, then GetAllWeightItems runs,
        /// and a null result throws NullPointerException with the message "allWeightItems".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Objective(ImmutableList desiredCostContributions) {
            this.desiredCostContributions = desiredCostContributions;
            allWeightItems = (ImmutableList)Objects.requireNonNull(GetAllWeightItems(), "allWeightItems");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Objective(Iterable desiredCostContributions) {
            // ImmutableList.copyOf rejects null elements with NullPointerException, so a list with
            // nulls fails here before allWeightItems is computed.
            this.desiredCostContributions = ImmutableList.copyOf(desiredCostContributions);
            allWeightItems = (ImmutableList)Objects.requireNonNull(GetAllWeightItems(), "allWeightItems");
        }

        /// <summary>
        /// Returns the cached list rather than recomputing it, which is why GetAllWeightItems calls
        /// the base version directly.
        /// </summary>
        internal sealed override ImmutableList AllWeightItems() {
            return allWeightItems;
        }

        /// <summary>
        /// Always builds a new instance from the array, even when the elements match the current
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Objective WithDesiredCostContributions(params CostContribution[] elements) {
            ImmutableList list = ImmutableList.copyOf((object[])elements);
            Objective result;
            (result = new Objective(list)).c();
            return result;
        }

        /// <summary>
        /// Returns this only when elements is the very same list object; an equal but separate
        /// collection is copied into a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Objective WithDesiredCostContributions(Iterable elements) {
            if ((object)desiredCostContributions == (object)elements) {
                return this;
            }
            ImmutableList list = ImmutableList.copyOf(elements);
            Objective result;
            (result = new Objective(list)).c();
            return result;
        }

        /// <summary>
        /// Compares both the contribution list and the cached allWeightItems list, so two objects
        /// are equal only when the derived lists also match; null or any other type gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([Nullable] object obj) {
            if ((object)this == obj) {
                return true;
            }
            if (obj is Objective) {
                Objective other = (Objective)obj;
                if (desiredCostContributions.equals(other.desiredCostContributions) && allWeightItems.equals(other.allWeightItems)) {
                    return true;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool EqualTo(Objective other) {
            if (desiredCostContributions.equals(other.desiredCostContributions) && allWeightItems.equals(other.allWeightItems)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 172192 is 5381 &lt;&lt; 5, so h starts as one h += (h &lt;&lt; 5) + x step from 5381
        /// over the contributions' hash, and the allWeightItems hash is then mixed in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            int h = 5381 + (172192 + desiredCostContributions.hashCode());
            return h + ((h << 5) + allWeightItems.hashCode());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("Objective").omitNullValues().@add("desiredCostContributions", desiredCostContributions).@add("allWeightItems", allWeightItems).toString();
        }

        /// <summary>
        /// The cast to Iterable selects the copying constructor rather than the one that stores the
        /// list as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Objective Of(ImmutableList desiredCostContributions) {
            Objective result;
            (result = new Objective((Iterable)desiredCostContributions)).c();
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Objective Of(Iterable desiredCostContributions) {
            Objective result;
            (result = new Objective(desiredCostContributions)).c();
            return result;
        }

        /// <summary>
        /// Runs c on an existing instance and returns it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Objective Validate(Objective instance) {
            instance.c();
            return instance;
        }

        /// <summary>
        /// An existing Objective is returned as is; any other ObjectiveBase has its contributions
        /// copied into a new instance through the builder, so allWeightItems is recomputed rather
        /// than taken from the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Objective CopyOf(ObjectiveBase instance) {
            if (instance is Objective) {
                return (Objective)instance;
            }
            ObjectiveBuilder builder = new ObjectiveBuilder((byte)0);
            return builder.AddAll(instance.DesiredCostContributions()).Build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ObjectiveBuilder CreateBuilder() {
            return new ObjectiveBuilder((byte)0);
        }

        /// <summary>
        /// Calls the base class's AllWeightItems explicitly; the override in this class only
        /// returns the cached field, which is still null while the constructor runs.
        /// </summary>
        internal ImmutableList GetAllWeightItems() {
            return base.AllWeightItems();
        }

        public sealed partial class ObjectiveBuilder : java.lang.Object {
            /// <summary>
            /// kdv is created here, so every builder starts with an empty element list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private ObjectiveBuilder() {
                kdv = ImmutableList.builder();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private ObjectiveBuilder Add(CostContribution element) {
                kdv.@add(element);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private ObjectiveBuilder Add(params CostContribution[] elements) {
                kdv.@add((object[])elements);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ObjectiveBuilder AddAll(Iterable elements) {
                kdv.addAll(elements);
                return this;
            }

            /// <summary>
            /// Freezes the collected elements in the order they were added and passes the result
            /// through Seal; with nothing added the list is empty.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Objective Build() {
                return Objective.Seal(new Objective((Objective)null, kdv.build()));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal ObjectiveBuilder(byte unused) : this() {
            }
        }
    }
}
