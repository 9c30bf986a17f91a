/*
 * Tests an edge by looking up its reverse edge and accepting it only when that reverse edge has
 * residual capacity above zero. Both lookups go through dictionaries supplied by the caller and
 * kept by reference, so later changes to them affect every later Test.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Predicates
{
    [Serializable]
    public sealed class ReversedResidualEdgePredicate<TVertex,TEdge>
        where TEdge : IEdge<TVertex>
    {
        IDictionary<TEdge, Double> residualCapacities;
        IDictionary<TEdge, TEdge> reversedEdges;

        public ReversedResidualEdgePredicate(
            IDictionary<TEdge, Double> residualCapacities,
            IDictionary<TEdge, TEdge> reversedEdges
            )
        {
            if (residualCapacities == null)
                throw new ArgumentNullException("residualCapacities");
            if (reversedEdges == null)
                throw new ArgumentNullException("reversedEdges");

            this.residualCapacities = residualCapacities;
            this.reversedEdges = reversedEdges;
        }

        public IDictionary<TEdge,Double> ResidualCapacities
        {
            get { return this.residualCapacities; }
        }

        public IDictionary<TEdge, TEdge> ReversedEdges
        {
            get { return this.reversedEdges; }
        }

        public bool Test(TEdge e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            // For example, if e maps to r and r has capacity 0.5, Test returns true, while 0
            // returns false; with a Dictionary, a missing key throws KeyNotFoundException.
            return 0 < this.residualCapacities[this.reversedEdges[e]];
        }
    }
}
