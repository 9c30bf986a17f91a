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
    /// Exposes two read-only results through an IUnknown-based COM vtable. Slots follow declaration
    /// order, so reordering these properties would make calls land on the wrong methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FA91A5B1-AE38-411E-9448-FB4AA203ECC5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAServerVRPResults
    {
        /// <summary>
        /// Returns the map image as a COM interface pointer.
        /// </summary>
        IMapImage MapImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returns the solve messages as a COM interface pointer.
        /// </summary>
        IGPMessages SolveMessages { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
