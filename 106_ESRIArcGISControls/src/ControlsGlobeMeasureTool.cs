// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares a COM interface whose empty body exposes only ICommand's members; the CoClass
    /// attribute makes new ControlsGlobeMeasureTool() construct a ControlsGlobeMeasureToolClass
    /// instance through COM interop.
    /// </summary>
    [ComImport, Guid("FF603812-A891-49E2-BA64-F3A153DD39E0"), CoClass(typeof(ControlsGlobeMeasureToolClass))]
    public interface ControlsGlobeMeasureTool : ICommand
    {
    }
}
