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
    /// Every property has a getter and a setter, so the interface spans ten vtable slots after
    /// IUnknown. The slots alternate get and set for PatchHeight, PatchWidth, PatchResolution,
    /// AreaPatch and LinePatch, in that order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C46C1030-17F6-468B-9C8A-D497E45C5808"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerLegendPatch
    {
        /// <summary>
        /// Doubles pass by value with no marshaling conversion; if the COM object rejects a value,
        /// the setter throws its failing HRESULT as an exception.
        /// </summary>
        double PatchHeight { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        double PatchWidth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        double PatchResolution { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The setter passes the assigned object as an IAreaPatch interface pointer, and the getter
        /// wraps whatever pointer the COM object returns.
        /// </summary>
        ESRI.ArcGIS.Carto.IAreaPatch AreaPatch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Uses the same get and set marshaling as AreaPatch, but through the ILinePatch interface.
        /// </summary>
        ESRI.ArcGIS.Carto.ILinePatch LinePatch { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
