/*
 * An edge between two vertices that records a list of underlying edges. Merge joins two such edges
 * end to end into a new edge.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Algorithms.Condensation
{
    [Serializable]
    public sealed class MergedEdge<TVertex, TEdge>
        : Edge<TVertex>
        where TEdge : IEdge<TVertex>
    {
        private List<TEdge> edges = new List<TEdge>();
        public MergedEdge(TVertex source, TVertex target)
            : base(source, target)
        { }

        public IList<TEdge> Edges
        {
            get { return this.edges; }
        }

        /// <summary>
        /// Source comes from inEdge and target from outEdge. For example, A→B with [e1] merged with
        /// B→C with [e2] gives A→C with [e1, e2]. Neither input is modified.
        /// </summary>
        public static MergedEdge<TVertex, TEdge> Merge(MergedEdge<TVertex, TEdge> inEdge, MergedEdge<TVertex, TEdge> outEdge)
        {
            MergedEdge<TVertex, TEdge> mergedEdge = new MergedEdge<TVertex, TEdge>(inEdge.Source, outEdge.Target);
            // The capacity is set to the combined count, so the two AddRange calls need no
            // regrowth.
            mergedEdge.edges = new List<TEdge>(inEdge.Edges.Count + outEdge.Edges.Count);
            mergedEdge.edges.AddRange(inEdge.Edges);
            mergedEdge.edges.AddRange(outEdge.edges);
            return mergedEdge;
        }
    }
}
