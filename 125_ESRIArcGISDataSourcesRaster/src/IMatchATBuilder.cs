// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Holds one read-write string property, so the vtable has two slots after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C8022B8B-1AC5-49B3-A4C8-17C29E1E9158"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMatchATBuilder
    {
        /// <summary>
        /// Marshalled as BSTR in both directions; the setter's BSTR is freed once the call returns.
        /// </summary>
        string CameraFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
