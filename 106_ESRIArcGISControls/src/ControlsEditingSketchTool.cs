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
    /// Declares a memberless COM interface over ICommand; because of CoClass, new
    /// ControlsEditingSketchTool() constructs a ControlsEditingSketchToolClass object.
    /// </summary>
    [ComImport, Guid("972E52EF-61E0-45EC-BAF8-9BBC74118FC4"), CoClass(typeof(ControlsEditingSketchToolClass))]
    public interface ControlsEditingSketchTool : ICommand
    {
    }
}
