/*
 * Adds the Guava immutable list builder field kdv to Objective's nested ObjectiveBuilder.
 */
using com.google.common.collect;

namespace com.draravan.jopt.revision.algorithm.CostObjective {
    public sealed partial class Objective {
        public sealed partial class ObjectiveBuilder {
            private ImmutableList.Builder kdv;
        }
    }
}
