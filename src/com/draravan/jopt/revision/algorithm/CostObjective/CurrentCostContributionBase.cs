using javax.annotation;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    /// <summary>
    /// The desired and current contribution of one cost bucket, with its current joined cost.
    /// </summary>
    [ParametersAreNonnullByDefault]
    public abstract class CurrentCostContributionBase : java.lang.Object, CostContribution {
        public abstract CostBucket CostBucket();

        public abstract double DesiredContribution();

        public abstract double AbsoluteDesiredContribution();

        public abstract double CurrentJoinedCost();

        public abstract double CurrentContribution();
    }
}
