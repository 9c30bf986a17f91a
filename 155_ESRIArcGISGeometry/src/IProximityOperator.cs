// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// The three members are vtable slots in this order.
    /// </summary>
    [ComImport, Guid("A7D67ADA-F7B2-4863-9AEF-F19621BEEF7D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProximityOperator
    {
        /// <summary>
        /// Writes the closest point to p into the caller's nearest point instead of allocating one.
        /// Extension controls how the native side treats segment ends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension, [MarshalAs(UnmanagedType.Interface)] IPoint nearest);
        /// <summary>
        /// Same query as the slot above, but it returns a point object instead of filling one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPoint ReturnNearestPoint([MarshalAs(UnmanagedType.Interface)] IPoint p, [ComAliasName("ESRI.ArcGIS.Geometry.esriSegmentExtension")] esriSegmentExtension Extension);
        /// <summary>
        /// Returns the distance to another geometry as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double ReturnDistance([MarshalAs(UnmanagedType.Interface)] IGeometry other);
    }
}
