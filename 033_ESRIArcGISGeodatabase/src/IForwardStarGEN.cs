/*
 * Declares a second COM interface for network adjacency. It has the same FindAdjacent-then-query
 * order as IForwardStar: FindAdjacent reports the count, and the singular queries read entries by
 * index. Its plural queries move whole arrays instead of a count. Unlike IForwardStar, it carries
 * the OLE automation type-library flag.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("7EBFC159-E0DA-4D21-9C3B-5D81F2E6AD9F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IForwardStarGEN {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindAdjacent([In()] int fromEdgeEID, [In()] int AtJunctionEID, out int adjacentEdgesCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentJunction([In()] int Index, out int adjacentJunctionEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentJunctionWeightValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentEdge([In()] int Index, out int adjacentEdgeEID, out bool reverseOrientation, [MarshalAs(UnmanagedType.Struct)] out object adjacentEdgeWeightValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAtTurn([In()] int Index, out int adjacentTurnEID, [MarshalAs(UnmanagedType.Struct)] out object adjacentTurnWeightValue);
        
        /// <summary>
        /// Both arrays are marshaled in and out by reference, as SAFEARRAYs by default for
        /// interface methods. The native side can therefore fill or replace what the caller passes,
        /// and callers should read the arrays after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentJunctions([In()] [Out()] ref int[] adjacentJunctionEIDs, [In()] [Out()] ref object[] adjacentJunctionsWeightValue);
        
        /// <summary>
        /// Returns three parallel arrays, matched by position: edge IDs, orientation flags and
        /// weight values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAdjacentEdges([In()] [Out()] ref int[] adjacentEdgeEIDs, [In()] [Out()] ref bool[] reverseOrientation, [In()] [Out()] ref object[] adjacentEdgesWeightValue);
    }
}
