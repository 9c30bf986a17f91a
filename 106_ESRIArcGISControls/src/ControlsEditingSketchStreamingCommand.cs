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
    /// Gives ICommand its own COM interface GUID with no extra members; new
    /// ControlsEditingSketchStreamingCommand() creates ControlsEditingSketchStreamingCommandClass
    /// through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("A615F8B3-689C-4150-9D4A-69B329202A44"), CoClass(typeof(ControlsEditingSketchStreamingCommandClass))]
    public interface ControlsEditingSketchStreamingCommand : ICommand
    {
    }
}
