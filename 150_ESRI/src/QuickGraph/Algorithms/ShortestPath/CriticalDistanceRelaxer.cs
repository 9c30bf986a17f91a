/*
 * Relaxes toward the longest path: a larger distance wins, distances add edge weights, and the
 * initial distance is double.MinValue.
 */
namespace QuickGraph.Algorithms.ShortestPath
{
    /// <summary>
    /// A critical path distance relaxer
    /// </summary>
    public sealed class CriticalDistanceRelaxer : IDistanceRelaxer
    {
        public bool Compare(double a, double b)
        {
            return a > b;
        }

        public double Combine(double distance, double weight)
        {
            return distance + weight;
        }

        public double InitialDistance
        {
            get { return double.MinValue; }
        }
    }
}
