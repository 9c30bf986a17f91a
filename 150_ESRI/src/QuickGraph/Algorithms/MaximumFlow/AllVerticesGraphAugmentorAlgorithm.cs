/*
 * Adds edges that join a super source to every vertex of the visited graph and every vertex to a
 * super sink, using AddAugmentedEdge, SuperSource and SuperSink from GraphAugmentorAlgorithmBase.
 * The shorter constructor fills in vertex and edge factories from FactoryCompiler for the given
 * vertex and edge types.
 */
using QuickGraph.Concepts;

namespace QuickGraph.Algorithms.MaximumFlow
{
    public sealed class AllVerticesGraphAugmentorAlgorithm<TVertex,TEdge> 
        : GraphAugmentorAlgorithmBase<
            TVertex,
            TEdge,
            IMutableVertexAndEdgeListGraph<TVertex,TEdge>>
        where TEdge : IEdge<TVertex>
    {
        public AllVerticesGraphAugmentorAlgorithm(
            IMutableVertexAndEdgeListGraph<TVertex,TEdge> visitedGraph)
            : this(
                visitedGraph, 
                FactoryCompiler.GetVertexFactory<TVertex>(),
                FactoryCompiler.GetEdgeFactory<TVertex, TEdge>()
                )
        { }

        public AllVerticesGraphAugmentorAlgorithm(
            IMutableVertexAndEdgeListGraph<TVertex,TEdge> visitedGraph,
            IVertexFactory<TVertex> vertexFactory,
            IEdgeFactory<TVertex,TEdge> edgeFactory)
            : base(visitedGraph, vertexFactory, edgeFactory)
        {}

        protected override void AugmentGraph()
        {
            foreach(TVertex v in this.VisitedGraph.Vertices)
            {
                // The abort flag is checked once per vertex. An early return leaves the edges
                // already added for earlier vertices in the graph.
                if (this.IsAborting)
                    return;
                // add edges from the source to v and from v to the sink
                this.AddAugmentedEdge(
                    this.SuperSource, v);
                // Each vertex gets two edges, so a graph with n vertices gains 2n augmented edges
                // when the run is not aborted.
                this.AddAugmentedEdge(
                    v, this.SuperSink);
            }
        }
    }
}
