// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Empty ICommand-derived COM interface; CoClass makes new ControlsInkHighlightTool() build a
    /// ControlsInkHighlightToolClass, and the Guid identifies the interface to COM.
    /// </summary>
    [ComImport, Guid("4A9F4B93-69D3-46E0-8F1B-95FF00125644"), CoClass(typeof(ControlsInkHighlightToolClass))]
    public interface ControlsInkHighlightTool : ICommand
    {
    }
}
