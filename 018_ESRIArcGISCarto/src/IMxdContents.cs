// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// COM interface that exposes a map and an active view, both read-only.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("834E5A70-6550-43BB-BE22-6F28BC66E6A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMxdContents
    {
        /// <summary>
        /// Getter only, so the map cannot be replaced through this interface; the reference comes
        /// back as a COM interface pointer.
        /// </summary>
        ESRI.ArcGIS.Carto.IMap Map { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Also read-only. It is declared second, so it occupies the vtable slot after Map.
        /// </summary>
        ESRI.ArcGIS.Carto.IActiveView ActiveView { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
