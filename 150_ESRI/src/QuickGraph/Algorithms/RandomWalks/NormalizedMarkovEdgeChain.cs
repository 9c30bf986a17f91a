/*
 * Picks a walk's next edge from u uniformly among u's out-edges, ignoring any weights. It returns
 * default(TEdge) when u has none.
 */
using System;

namespace QuickGraph.Algorithms.RandomWalks
{
    [Serializable]
    public sealed class NormalizedMarkovEdgeChain<TVertex, TEdge>
        : MarkovEdgeChainBase<TVertex, TEdge>
        where TEdge : IEdge<TVertex>
    {
        public override TEdge Successor(IImplicitGraph<TVertex,TEdge> g, TVertex u)
        {
            int degree = g.OutDegree(u);
            if (degree == 0)
                return default(TEdge);

            // The upper bound is exclusive, so next falls in 0..degree-1.
            int next = Rand.Next(0, degree);
            return g.OutEdge(u, next);
        }
    }
}
