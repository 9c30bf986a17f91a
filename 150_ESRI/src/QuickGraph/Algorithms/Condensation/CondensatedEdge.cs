/*
 * An edge whose two endpoints are whole TGraph graphs, carrying a list of TEdge edges that callers
 * fill in.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Algorithms.Condensation
{
    [Serializable]
    public sealed class CondensatedEdge<TVertex, TEdge, TGraph>
        : Edge<TGraph>
        where TEdge : IEdge<TVertex>
        where TGraph : IMutableVertexAndEdgeListGraph<TVertex, TEdge>, new()
    {
        private List<TEdge> edges = new List<TEdge>();
        public CondensatedEdge(TGraph source, TGraph target)
            : base(source, target)
        { }

        /// <summary>
        /// Returns the live list, not a copy, so adding through it changes this edge.
        /// </summary>
        public IList<TEdge> Edges
        {
            get { return this.edges; }
        }
    }
}
