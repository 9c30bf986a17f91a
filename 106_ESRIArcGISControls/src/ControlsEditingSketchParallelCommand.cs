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
    /// Declares a memberless COM interface over ICommand; via ComImport and CoClass, new
    /// ControlsEditingSketchParallelCommand() yields a ControlsEditingSketchParallelCommandClass
    /// object behind this interface.
    /// </summary>
    [ComImport, Guid("6DE38955-4CF1-4385-BB13-D20BFD6AB212"), CoClass(typeof(ControlsEditingSketchParallelCommandClass))]
    public interface ControlsEditingSketchParallelCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
