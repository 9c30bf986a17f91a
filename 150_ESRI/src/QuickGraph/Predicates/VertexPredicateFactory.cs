/*
 * Vertex tests used as predicates. One reports whether a vertex has no out-edges in an incidence
 * graph; the other reports whether a vertex is a key of a dictionary.
 */
using System;
using System.Collections.Generic;
using QuickGraph.Concepts;

namespace QuickGraph.Predicates
{
    [Serializable]
    public sealed class SinkVertexPredicate<TVertex, TEdge>
        where TEdge : IEdge<TVertex>
    {
        /// <summary>
        /// Kept by reference, so later changes to the graph change what Test returns.
        /// </summary>
        IIncidenceGraph<TVertex,TEdge> visitedGraph;

        public SinkVertexPredicate(IIncidenceGraph<TVertex, TEdge> visitedGraph)
        {
            if (visitedGraph == null)
                throw new ArgumentNullException("visitedGraph");
            this.visitedGraph = visitedGraph;
        }

        public bool Test(TVertex v)
        {
            // A vertex counts as a sink exactly when it has no out-edges; incoming edges are
            // ignored.
            return this.visitedGraph.IsOutEdgesEmpty(v);
        }
    }

    [Serializable]
    public sealed class InDictionaryVertexPredicate<TVertex, TValue>
    {
        IDictionary<TVertex,TValue> dictionary;

        public InDictionaryVertexPredicate(IDictionary<TVertex,TValue> dictionary)
        {
            // The dictionary is kept by reference, not copied, so keys added or removed later
            // affect Test.
            this.dictionary = dictionary;
        }

        public bool Test(TVertex v)
        {
            // A null vertex is rejected here, before the dictionary lookup runs.
            if (v==null)
                throw new ArgumentNullException("v");
            return this.dictionary.ContainsKey(v);
        }

    }
}
