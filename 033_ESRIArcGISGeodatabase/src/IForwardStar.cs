/*
 * Declares a COM interface for walking adjacency in a network by element IDs. FindAdjacent takes
 * an edge and the junction it reaches and reports how many adjacent edges there are. The query
 * methods take only an index or count, with no edge or junction, so they read state the native
 * object keeps from the latest FindAdjacent call. That call must therefore come first. Weight
 * values come back as VARIANTs, marshaled to object.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("19F99C81-A089-11D0-9CC9-00805F74D243")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IForwardStar {
        
        /// <summary>
        /// Exposes the INetwork that the element IDs below refer to.
        /// </summary>
        [DispId(1610678272)]
        INetwork Network { [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindAdjacent([In()] int fromEdgeEID, [In()] int AtJunctionEID, out int adjacentEdgesCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentJunction([In()] int Index, out int adjacentJunctionEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctionWeightValue);
        
        /// <summary>
        /// reverseOrientation reports whether the adjacent edge is traversed against its stored
        /// direction, alongside its ID and weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentEdge([In()] int Index, out int adjacentEdgeEID, out bool reverseOrientation, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdgeWeightValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAtTurn([In()] int Index, out int adjacentTurnEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentTurnWeightValue);
        
        /// <summary>
        /// The Count-based plural queries are hidden from type library browsers but still callable;
        /// they take a count instead of a single index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void QueryAdjacentJunctions([In()] int Count, out int adjacentJunctionEIDs, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctionsWeightValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void QueryAdjacentEdges([In()] int Count, out int adjacentEdgeEIDs, out bool reverseOrientation, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdgesWeightValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void QueryAtTurns([In()] int Count, out int adjacentTurnEIDs, [MarshalAs(UnmanagedType.Struct)] out object adjacentTurnsWeightValue);
    }
}
