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
    /// Declares an empty COM interface over ICommand; its CoClass attribute makes new
    /// ControlsEditingSketchFinishCommand() construct a ControlsEditingSketchFinishCommandClass
    /// instance.
    /// </summary>
    [ComImport, Guid("F433C78A-A368-4198-A9A2-80B53AD07C86"), CoClass(typeof(ControlsEditingSketchFinishCommandClass))]
    public interface ControlsEditingSketchFinishCommand : ICommand
    {
    }
}
