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
    /// Declares a memberless ICommand-derived COM interface whose CoClass attribute makes new
    /// ControlsEditingSketchDeleteCommand() create ControlsEditingSketchDeleteCommandClass.
    /// </summary>
    [ComImport, Guid("D825E3B2-C5CC-4000-85C0-800A6BEB4FB7"), CoClass(typeof(ControlsEditingSketchDeleteCommandClass))]
    public interface ControlsEditingSketchDeleteCommand : ICommand
    {
    }
}
