/*
 * Declares a standalone vtable-bound COM interface whose members transform three-dimensional
 * points, either as a struct array or as a point collection, compute a footprint, read a z value
 * at an x, y location, and return a simplified IGeodataXform.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGeodataXform2 interface offers.
    /// </summary>
    [ComImport, Guid("A079EE4B-9E92-40CE-B83D-6BD811E33A1C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeodataXform2
    {
        /// <summary>
        /// This follows the two-dimensional convention using WKSPointZ: pass a reference to the
        /// first of npoints contiguous values, which are read and then overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform3D([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform3DPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, Out, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pPoints);
        /// <summary>
        /// The extent is typed as IGeometry rather than IEnvelope, and the vertex cap is a by-value
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pExtent, [In] int MaximumVertices);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetZ([In] double x, [In] double y);
        /// <summary>
        /// Simplify returns a new interface reference and does not modify any argument, since it
        /// takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IGeodataXform Simplify();
    }
}
