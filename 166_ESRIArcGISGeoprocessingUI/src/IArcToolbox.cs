// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// The interface is IUnknown-bound and OLE Automation compatible, with a single vtable method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B2F79109-1D7D-4B23-AF37-1E5B9AE11B03"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcToolbox
    {
        /// <summary>
        /// The name crosses as a BSTR, and the matching IGPTool returns as an interface pointer, or
        /// null when COM returns none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPTool GetToolbyNameString([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
