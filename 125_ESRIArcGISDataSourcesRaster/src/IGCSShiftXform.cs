/*
 * Declares a vtable-bound COM interface, identified by its GUID, that places four
 * coordinate-transform methods in its own vtable slots, because COM interop lays out only the
 * members declared in the interface itself. Each method takes an esriTransformDirection and
 * overwrites the passed points, cell size, extent or point collection with the result, as their
 * In/Out attributes allow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGCSShiftXform interface offers.
    /// </summary>
    [ComImport, Guid("CC0593EF-718F-46C4-B278-B7FBB3C12CF4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGCSShiftXform : ESRI.ArcGIS.Geodatabase.IGeodataXform
    {
        /// <summary>
        /// points is one WKSPoint passed by reference, which hands native code a pointer to the
        /// caller's storage. To transform several points, pass the first element of a contiguous
        /// array, for example ref pts[0] with npoints 4 for a four-element array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        /// <summary>
        /// dx and dy are read and then overwritten, while AreaOfInterest is input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
    }
}
