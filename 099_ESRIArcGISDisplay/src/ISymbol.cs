// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares drawing calls that take a device-context handle with an ITransformation, a geometry
    /// to draw, and a boundary query. ROP2 exposes an esriRasterOpCode through a getter and setter
    /// in the last two slots, and the enum crosses as its underlying integer.
    /// </summary>
    [ComImport, Guid("8AE84E94-C11A-4F00-BAE2-A2C726ADE53D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISymbol
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetupDC([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetDC();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        /// <summary>
        /// Returns nothing, so the outline can only come back through the boundary polygon that the
        /// caller passes in as an existing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In(), ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In(), MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        esriRasterOpCode ROP2 { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
