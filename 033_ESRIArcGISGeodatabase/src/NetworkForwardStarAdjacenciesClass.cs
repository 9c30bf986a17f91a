/*
 * Wraps the adjacency results filled in by a forward-star query. QueryAtJunction writes the
 * junction the adjacencies were gathered at into the passed object. QueryEdge, QueryToJunction and
 * QueryTurn read entry Index into caller-supplied objects, with edge positions and a filter flag
 * coming back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("C8D3323A-CA44-4303-AB9E-F92A19BB61CB")]
    public class NetworkForwardStarAdjacenciesClass : NetworkForwardStarAdjacencies, INetworkForwardStarAdjacencies
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryAtJunction([In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction Junction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryEdge([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkEdge adjacentEdge, out double fromPosition, out double toPosition);

        /// <summary>
        /// Along with the junction at Index, IsFiltered is reported for that entry in the same
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryToJunction([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkJunction adjacentJunction, out bool IsFiltered);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTurn([In] int Index, [In] [MarshalAs(UnmanagedType.Interface)] INetworkTurn adjacentTurn);
    }
}
