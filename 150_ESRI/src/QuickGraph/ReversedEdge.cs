using System;

namespace QuickGraph
{
    /// <summary>
    /// Presents an edge with Source and Target swapped. Equality and hashing defer to the wrapped
    /// edge.
    /// </summary>
    public struct ReversedEdge<TVertex,TEdge> 
        : IEdge<TVertex>, IEquatable<ReversedEdge<TVertex,TEdge>>
        where TEdge : IEdge<TVertex>
    {/// <summary>
     /// Original edge
     /// </summary>
        private readonly TEdge originalEdge;
     
      public ReversedEdge(TEdge originalEdge)
      {
          this.originalEdge = originalEdge;
      }
        
    /// <summary>
     /// Gets the original edge
     /// </summary>
     public TEdge OriginalEdge
     {
         get
         {
             return this.originalEdge;
         }
     }

     /// <summary>
     /// Gets the source (<see cref="IEdge{TVertex}.Target"/> from <see cref="OriginalEdge"/>).
     /// </summary>
     public TVertex Source
     {
         get
         {
             return this.OriginalEdge.Target;
         }
     }

     /// <summary>
     /// Gets the target (<see cref=" IEdge{TVertex}.Source"/> from <see cref="OriginalEdge "/>).
     /// </summary>
     public TVertex Target
     {
         get { return this.OriginalEdge.Source;}
     }

     public override bool Equals(object obj)
     {
         // Only a ReversedEdge with the same type arguments can match, so an edge never equals its
         // own reversal.
         if (!(obj is ReversedEdge<TVertex, TEdge>))
             return false;
         return Equals((ReversedEdge<TVertex, TEdge>)obj);
     }

     public override int GetHashCode()
     {
         // For a default instance with a reference-type TEdge, originalEdge is null and this call
         // throws.
         return OriginalEdge.GetHashCode();
     }

     public override string ToString()
     {
         // Example: an edge printing as "A->B" gives "R(A->B)".
         return String.Format("R({0})", OriginalEdge);
     }

     public bool Equals(ReversedEdge<TVertex, TEdge> other)
     {
         return OriginalEdge.Equals(other.OriginalEdge);
     }

    }
}
