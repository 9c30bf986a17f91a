// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Memberless IUnknown interface kept for its IID. ToolbarPalette derives from it, and casting
    /// to it performs QueryInterface, throwing InvalidCastException if the object does not support
    /// it.
    /// </summary>
    [Guid("162B40B3-B0BC-4886-9647-ACE241824958")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToolbarPalette
    {

    }
}
