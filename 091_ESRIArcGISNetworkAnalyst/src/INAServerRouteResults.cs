// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Exposes two read-only properties, a map image and solve messages, each returned as an
    /// interface pointer from its own getter slot; the fully qualified attribute names here mean
    /// the same as the short forms used elsewhere.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5FFD4B1A-E1AB-4488-A8A8-353D744F5856"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerRouteResults
    {
        /// <summary>
        /// Must stay the first member, because it occupies the first vtable slot after the three
        /// IUnknown methods.
        /// </summary>
        ESRI.ArcGIS.Carto.IMapImage MapImage { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Occupies the second getter slot; moving it above MapImage would swap the two native
        /// calls without any compile-time error.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IGPMessages SolveMessages { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    }
}
