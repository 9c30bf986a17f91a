// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Members split into two kinds. Void methods such as Simplify, Clip, ClipDense and
    /// ConstructUnion act on this geometry itself, while Buffer, ConvexHull, Intersect, Union,
    /// Difference and SymmetricDifference return a geometry.
    /// </summary>
    [ComImport, Guid("E040F6D0-E46D-4717-A555-6B24C31936E7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITopologicalOperator
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect lands on this geometry itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Simplify();
        /// <summary>
        /// Distance is passed by value with [In]. The returned geometry comes back as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Buffer([In]
        double Distance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry ConvexHull();
        IGeometry Boundary { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// resultDimension picks, through an esriGeometryDimension value, the dimension of the
        /// geometry Intersect returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Intersect([MarshalAs(UnmanagedType.Interface)] IGeometry other, [In]
        [ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryDimension")] esriGeometryDimension resultDimension);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Union([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Reads a whole enumeration of geometries in one call instead of taking a single other
        /// geometry like Union.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConstructUnion([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry Difference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry SymmetricDifference([MarshalAs(UnmanagedType.Interface)] IGeometry other);
        /// <summary>
        /// Clip and ClipDense change this geometry, while QueryClipped and QueryClippedDense write
        /// into the clippedGeometry the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clip([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope);
        /// <summary>
        /// Writes the clipped result into the caller's clippedGeometry, so this geometry itself is
        /// left for the native side to read only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryClipped([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryClippedDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance, [MarshalAs(UnmanagedType.Interface)] IGeometry clippedGeometry);
        /// <summary>
        /// Both halves come back through out parameters, one on each side of the cutter polyline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cut([MarshalAs(UnmanagedType.Interface)] IPolyline cutter, [MarshalAs(UnmanagedType.Interface)] out IGeometry leftGeom, [MarshalAs(UnmanagedType.Interface)] out IGeometry rightGeom);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClipDense([MarshalAs(UnmanagedType.Interface)] IEnvelope clipperEnvelope, [In]
        double denseDistance);
        /// <summary>
        /// TypeLibFunc value 1 marks this slot as restricted. The topology cache handle is returned
        /// as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute((System.Int16)1)]
        void TopologyCache([ComAliasName("ESRI.ArcGIS.Geometry.TopologyHandle")] out int topologyCacheHandle);
    }
}
