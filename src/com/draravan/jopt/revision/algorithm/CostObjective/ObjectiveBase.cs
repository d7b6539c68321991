using java.util;
using javax.annotation;
using com.google.common.collect;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    /// <summary>
    /// A cost objective: its desired cost contributions, and the weight items derived from them.
    /// </summary>
    [ParametersAreNonnullByDefault]
    public abstract class ObjectiveBase : java.lang.Object {
        public abstract ImmutableList DesiredCostContributions();

        /// <summary>
        /// The items of every desired contribution's bucket, contribution by contribution and in
        /// each bucket's order.
        /// </summary>
        internal virtual ImmutableList AllWeightItems() {
            ImmutableList.Builder items = ImmutableList.builder();
            Iterator contributions = DesiredCostContributions().iterator();
            while (contributions.hasNext()) {
                items.addAll(((CostContribution)contributions.next()).CostBucket().GetItems());
            }
            return items.build();
        }

        /// <summary>
        /// Runs on every newly made objective. The code names no rule beyond what construction
        /// already enforces (no null contributions, weight items derived), and an empty objective
        /// is allowed, so there is nothing more to check.
        /// </summary>
        internal void c() {
        }
    }
}
