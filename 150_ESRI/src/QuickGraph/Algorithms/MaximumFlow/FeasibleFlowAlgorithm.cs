/*
 * Holds no fields or logic; constructing it does nothing else.
 */
namespace QuickGraph.Algorithms.MaximumFlow
{
    public class FeasibleFlowAlgorithm
    {
        public FeasibleFlowAlgorithm()
        { }
    }
}
