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
    /// new ToolbarItem() yields a ToolbarItemClass instance. IToolbarItem is empty, so cast to
    /// IToolbarItem2 to reach Command, Style and the rest.
    /// </summary>
    [ComImport, Guid("1182C143-AC7F-4B5E-BA3F-FCA5DE358D27"), CoClass(typeof(ToolbarItemClass))]
    public interface ToolbarItem : IToolbarItem
    {
    }
}
