// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// IUnknown-based COM interface whose one property is reached through its vtable slot, so
    /// members cannot be reordered without breaking calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B920D69-F197-4CF3-9A25-9F778233409C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAVIExporter
    {
        /// <summary>
        /// Integer quality setting read and written directly on the COM object. No range check
        /// happens on the managed side.
        /// </summary>
        int Quality { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
    }
}
