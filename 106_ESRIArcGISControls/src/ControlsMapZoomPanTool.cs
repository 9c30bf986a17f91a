// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Binds ControlsMapZoomPanTool to ControlsMapZoomPanToolClass through CoClass so new creates
    /// that class; ComImport marks the interface as COM, and it adds nothing to ICommand.
    /// </summary>
    [ComImport, Guid("F13485F0-24D4-440E-9950-C96F9411F88A"), CoClass(typeof(ControlsMapZoomPanToolClass))]
    public interface ControlsMapZoomPanTool : ICommand
    {
    }
}
