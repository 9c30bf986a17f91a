// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// new ToolbarMenu() creates ToolbarMenuClass through CoClass. The inherited IToolbarMenu is
    /// empty, so menu operations need a cast to IToolbarMenu2.
    /// </summary>
    [ComImport, Guid("727303C0-D10D-4365-ADA2-A6E552A31867"), CoClass(typeof(ToolbarMenuClass))]
    public interface ToolbarMenu : IToolbarMenu
    {
    }
}
