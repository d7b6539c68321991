namespace com.draravan.jopt.revision.algorithm.CostObjective {
    /// <summary>
    /// One kind of cost that a bucket groups and a weight is assigned to. It carries no data of its
    /// own, so two items are equal only when they are the same object.
    /// </summary>
    public class CostItem : java.lang.Object {
    }
}
