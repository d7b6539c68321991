using javax.annotation;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    /// <summary>
    /// A cost item with the weight value assigned to it.
    /// </summary>
    [ParametersAreNonnullByDefault]
    public abstract class WeightAssignmentBase : java.lang.Object {
        public abstract CostItem CostItem();

        public abstract double Value();
    }
}
