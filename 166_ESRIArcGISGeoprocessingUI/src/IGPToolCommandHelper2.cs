// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// The interface is IUnknown-bound and OLE Automation compatible; GPToolCommandHelperClass
    /// implements it together with IGPToolCommandHelper.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9882B6FB-444C-4527-9BD2-28DF4DA4F50F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPToolCommandHelper2 : IGPToolCommandHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTool([In, MarshalAs(UnmanagedType.Interface)] IGPTool pTool);
        /// <summary>
        /// hWnd is a window handle passed as a 32-bit int. result and msgs are out parameters that
        /// the COM call fills, so callers must supply variables for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvokeModal([In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IArray parameters, out bool result, [MarshalAs(UnmanagedType.Interface)] out IGPMessages msgs);
    }
}
