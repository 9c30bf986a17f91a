/*
 * Describes one TIN node for COM interop. It covers identity (owning tin, index, tag), emptiness,
 * and location as X, Y, Z, a filled IPoint or a WKSPointZ. It also exposes the node's neighborhood
 * as adjacent nodes, incident edges and triangles, and a clipped Voronoi region. Init ties an
 * instance to a tin and an index, and SetEmpty clears it; the declaration order fixes the vtable
 * slots.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Deriving from ITinElement lets a node be passed wherever an element is expected, such as
    /// ITinFilter.CanPass.
    /// </summary>
    [ComImport, Guid("3E541321-1132-11D2-92F7-444553540000"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinNode : ITinElement
    {
        [DispId(1610678272)]
        bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        ITin TheTin { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1610678274)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678275)]
        int TagValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] ITin pTin, [In] int Index);
        [DispId(1610678278)]
        bool IsInsideDataArea { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678279)]
        bool HasVoidZ { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
        /// <summary>
        /// IndexerName publishes this indexer to COM and reflection as IsInsideExtent, while C#
        /// reads it as node[extent].
        /// </summary>
        [IndexerName("IsInsideExtent"), DispId(1610678280)]
        bool this[[MarshalAs(UnmanagedType.Interface), In] IEnvelope pExtent] { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
        [DispId(1610743808)]
        double X { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610743809)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610743810)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// pPoint is an existing IPoint the caller supplies, and with no out marker results can
        /// only arrive through that object. QueryAsWKSPointZ instead hands back a struct through
        /// out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAsPoint([MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAsWKSPointZ([ComAliasName("esriSystem.WKSPointZ")] out WKSPointZ pPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinNodeArray GetAdjacentNodes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinEdgeArray GetIncidentEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinTriangleArray GetIncidentTriangles();
        /// <summary>
        /// The clipping polygon goes in as an interface, and the region comes back as a separate
        /// polygon interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon GetVoronoiRegion([MarshalAs(UnmanagedType.Interface), In] IPolygon pClippingPolygon);
        /// <summary>
        /// FRestricted affects only type-library consumers; managed callers can still call
        /// IsSameNode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        bool IsSameNode([MarshalAs(UnmanagedType.Interface), In] ITinNode pNode);
    }
}
