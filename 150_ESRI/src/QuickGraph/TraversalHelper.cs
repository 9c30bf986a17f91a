namespace QuickGraph
{
    public static class TraversalHelper
    {
        /// <summary>
        /// This is a convenience method that returns the first vertex in the list,
        /// or the default value when the graph has none.
        /// </summary>
        public static TVertex GetFirstVertex<TVertex, TEdge>(IVertexListGraph<TVertex,TEdge> g)
            where TEdge : IEdge<TVertex>
        {
            // Returns on the first iteration, so the result depends on the graph's enumeration
            // order. For an empty graph, the default value is null for reference types, which
            // looks the same as a null vertex.
            foreach (TVertex v in g.Vertices)
                return v;
            return default(TVertex);
        }

        /// <summary>
        /// Returns the first vertex of an undirected graph,
        /// or the default value when the graph has none.
        /// </summary>
        public static TVertex GetFirstVertex<TVertex, TEdge>(IUndirectedGraph<TVertex, TEdge> g)
            where TEdge : IEdge<TVertex>
        {
            // Follows the same rule as above: the first enumerated vertex, or the default value
            // for an empty graph.
            foreach (TVertex v in g.Vertices)
                return v;
            return default(TVertex);
        }
    }
}
