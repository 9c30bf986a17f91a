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
    /// Adds no members to ICommand; with ComImport and CoClass, new
    /// ControlsEditingSketchDirectionLengthCommand() compiles to creating a
    /// ControlsEditingSketchDirectionLengthCommandClass object returned as this interface.
    /// </summary>
    [ComImport, Guid("8954F577-1B00-4EC6-902A-44421E87A6A3"), CoClass(typeof(ControlsEditingSketchDirectionLengthCommandClass))]
    public interface ControlsEditingSketchDirectionLengthCommand : ICommand
    {
    }
}
