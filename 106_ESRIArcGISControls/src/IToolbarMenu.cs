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
    /// Carries only an IID on top of IUnknown. ToolbarMenu derives from it, so PopupMenu, AddItem
    /// and the other members are reached by casting to IToolbarMenu2.
    /// </summary>
    [Guid("0505B512-8196-4512-89E6-3F7CDA3DCF27")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IToolbarMenu
    {

    }
}
