/*
 * Picks the next edge of a weighted random walk from u, then rescales the stored weights. The
 * chosen edge's weight is multiplied by Factor, and all of u's out-edge weights are then divided
 * by the total taken before that change. The constructors default Factor to 0.2.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Algorithms.RandomWalks
{
    [Serializable]
    public sealed class VanishingWeightedMarkovEdgeChain<TVertex, TEdge>
        : WeightedMarkovEdgeChainBase<TVertex, TEdge>
        where TEdge : IEdge<TVertex>
    {
        private double factor = 0.2;

        public VanishingWeightedMarkovEdgeChain(IDictionary<TEdge,double> weights)
            : this(weights, 0.2)
        { }

        public VanishingWeightedMarkovEdgeChain(IDictionary<TEdge,double> weights, double factor)
            : base(weights)
        {
            this.factor = factor;
        }

        #region Properties
        public double Factor
        {
            get { return this.factor; }
            set { this.factor = value; }
        }
        #endregion

        public override TEdge Successor(IImplicitGraph<TVertex, TEdge> g, TVertex u)
        {
            if (g.IsOutEdgesEmpty(u))
                return default(TEdge);

            double outWeight = GetOutWeight(g, u);
            double rnd = Rand.NextDouble();
            // rnd * outWeight lies in [0, outWeight). The base overload maps that point to an
            // out-edge.
            TEdge next = Successor(g, u, rnd * outWeight);

            // adjust weights
            Weights[next] = Weights[next] * Factor;
            // For example, with weights 1 and 3 (total 4), Factor 0.2 and the first edge chosen: 1
            // becomes 0.2, then division gives 0.05 and 0.75. The sum is 0.8, so the weights no
            // longer sum to 1.
            foreach (TEdge e in g.OutEdges(u))
                Weights[e] = Weights[e] / outWeight;

            return next;
        }
    }
}
