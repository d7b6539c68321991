namespace com.draravan.jopt.revision.algorithm.CostObjective {
    /// <summary>
    /// A desired cost contribution of an objective: the bucket whose items it weighs.
    /// </summary>
    public interface CostContribution {
        CostBucket CostBucket();
    }
}
