// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// COM interface called only through its IUnknown vtable, so calls bind by slot position and
    /// the GUID must match the one the native object accepts in QueryInterface.
    /// </summary>
    [ComImport, Guid("62B47836-C949-4759-AEC1-292B183F2155"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDotDensityMasking
    {
        /// <summary>
        /// Returns nothing and takes every argument as input, so any output has to be written into
        /// the objects passed in, such as the boundary polygon; the device context arrives as a
        /// 32-bit int handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryBoundary([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
    }
}
