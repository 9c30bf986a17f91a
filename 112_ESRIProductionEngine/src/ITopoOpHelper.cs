/*
 * Declares a COM interface, bound by its GUID, that takes an ITopologicalOperator through
 * Initialize and exposes topological geometry operations alongside it. Every geometry argument and
 * return value crosses the boundary as a COM interface pointer because of MarshalAs(Interface).
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ITopoOpHelper - Provides a helper interface to
    /// ITopologicalOperator
    /// </summary>
    [ComImport]
    [Guid("0DC111AE-14D6-400F-9E0A-F5C04AE98594")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopoOpHelper
    {
        /// <summary>
        /// The interface derives directly from IUnknown, so each member is bound by its vtable slot
        /// in declaration order; reordering or inserting members here changes which native method
        /// each call reaches.
        /// </summary>
        void Initialize([In][MarshalAs(UnmanagedType.Interface)]ITopologicalOperator ipTopoOp);
        void Simplify();
        [return:MarshalAs(UnmanagedType.Interface)]
        IGeometry Buffer(Double Distance);
        [return:MarshalAs(UnmanagedType.Interface)]
        IGeometry ConvexHull();
        [return:MarshalAs(UnmanagedType.Interface)]
        IGeometry Union([MarshalAs(UnmanagedType.Interface)]IGeometry other);
        /// <summary>
        /// Unlike Union, ConstructUnion returns nothing and takes a set of geometries through an
        /// IEnumGeometry rather than a single other geometry.
        /// </summary>
        void ConstructUnion([MarshalAs(UnmanagedType.Interface)]IEnumGeometry geometries);
        [return:MarshalAs(UnmanagedType.Interface)]
        IGeometry Difference([MarshalAs(UnmanagedType.Interface)]IGeometry other);
        [return:MarshalAs(UnmanagedType.Interface)]
        IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)]IGeometry other);
        void Clip([MarshalAs(UnmanagedType.Interface)]IEnvelope clipperEnvelope);
        /// <summary>
        /// QueryClipped returns void, so its clipped result can only reach the caller through the
        /// clippedGeometry object the caller passes in.
        /// </summary>
        void QueryClipped([MarshalAs(UnmanagedType.Interface)]IEnvelope clipperEnvelope,
                          [MarshalAs(UnmanagedType.Interface)]IGeometry clippedGeometry);
        void QueryClippedDense([MarshalAs(UnmanagedType.Interface)]IEnvelope clipperEnvelope,
                               Double denseDistance,
                               [MarshalAs(UnmanagedType.Interface)]IGeometry clippedGeometry);
        /// <summary>
        /// Both results of Cut are out parameters, so the runtime hands back two new interface
        /// pointers and the caller does not supply them, unlike QueryClipped.
        /// </summary>
        void Cut([MarshalAs(UnmanagedType.Interface)]IPolyline cutter,
                 [MarshalAs(UnmanagedType.Interface)]out IGeometry leftGeom,
                 [MarshalAs(UnmanagedType.Interface)]out IGeometry rightGeom);
        void ClipDense([MarshalAs(UnmanagedType.Interface)]IEnvelope clipperEnvelope,
                       Double denseDistance);
    }
}
