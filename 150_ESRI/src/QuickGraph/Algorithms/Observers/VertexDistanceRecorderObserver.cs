/*
 * Records each vertex's edge count from a root by listening to an algorithm's TreeEdge event. The
 * dictionary is supplied or created at construction and exposed as is, so results accumulate in it
 * across attachments and runs.
 */
using System;
using System.Collections.Generic;

namespace QuickGraph.Algorithms.Observers
{
    [Serializable]
    public sealed class VertexDistanceRecorderObserver<TVertex,TEdge> 
        : IObserver<IDistanceRecorderAlgorithm<TVertex,TEdge>>
        where TEdge : IEdge<TVertex>
    {
        IDictionary<TVertex,int> distances;

        public VertexDistanceRecorderObserver()
            : this(new Dictionary<TVertex,int>())
        { }

        public VertexDistanceRecorderObserver(IDictionary<TVertex,int> distances)
        {
            if (distances == null)
                throw new ArgumentNullException("distances");
            this.distances = distances;
        }

        public IDictionary<TVertex,int> Distances
        {
            get { return this.distances; }
        }

        public void Attach(IDistanceRecorderAlgorithm<TVertex,TEdge> algorithm)
        {
            if (algorithm == null)
                throw new ArgumentNullException("algorithm");
            algorithm.TreeEdge += new EdgeEventHandler<TVertex,TEdge>(TreeEdge);
        }

        public void Detach(IDistanceRecorderAlgorithm<TVertex,TEdge> algorithm)
        {
            if (algorithm == null)
                throw new ArgumentNullException("arg");
            algorithm.TreeEdge -= new EdgeEventHandler<TVertex,TEdge>(TreeEdge);
        }

        /// <summary>
        /// A source with no entry is treated as a root at 0, and the target gets one more than its
        /// source. For example, tree edges A to B then B to C give A 0, B 1 and C 2. Edge weights
        /// are ignored, and an existing target entry is overwritten.
        /// </summary>
        void TreeEdge(object sender, EdgeEventArgs<TVertex,TEdge> args)
        {
            int d;
            if (!distances.TryGetValue(args.Edge.Source, out d))
                distances[args.Edge.Source] = d = 0;

            distances[args.Edge.Target] = d + 1;
        }
    }
}
