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
    /// Empty IUnknown interface identified only by its GUID. ToolbarItem derives from it while
    /// IToolbarItem2 holds the members, so reaching them takes a cast that runs QueryInterface.
    /// </summary>
    [Guid("5A001D29-E87F-4648-B1D0-488FCF6FDEA7")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToolbarItem
    {

    }
}
