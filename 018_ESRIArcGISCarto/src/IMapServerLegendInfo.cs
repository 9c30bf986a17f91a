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
    /// Three read-only getters in the slot order LayerID, LayerName, LegendGroups; keep that order,
    /// because the runtime calls them by position, not by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("47547B94-FF77-4EA6-8637-B0A1B73F43C1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerLegendInfo
    {
        int LayerID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Marshaled back as a BSTR, which the runtime turns into a managed string.
        /// </summary>
        string LayerName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returned as a COM interface pointer that the runtime wraps, and every read of the
        /// property calls into the COM object again.
        /// </summary>
        ESRI.ArcGIS.Carto.IMapServerLegendGroups LegendGroups { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
