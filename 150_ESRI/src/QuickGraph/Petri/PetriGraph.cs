using System;
using QuickGraph;

namespace QuickGraph.Petri
{
    /// <summary>
    /// Petri graph with default setting
    /// </summary>
    [Serializable]
    sealed class PetriGraph<Token>
        :
        BidirectionalGraph<IPetriVertex, IArc<Token>>,
        IPetriGraph<Token>
    {
        /// <summary>
        /// Passing true lets the graph hold parallel arcs between the same vertices.
        /// </summary>
        public PetriGraph()
            : base(true)
        { }
    }
}
