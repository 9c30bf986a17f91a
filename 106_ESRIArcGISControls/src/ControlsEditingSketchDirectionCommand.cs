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
    /// Declares a COM-imported interface that only inherits ICommand, and CoClass binds new
    /// ControlsEditingSketchDirectionCommand() to constructing
    /// ControlsEditingSketchDirectionCommandClass.
    /// </summary>
    [ComImport, Guid("DE3F4C48-134D-4E1F-A88C-9234D4428745"), CoClass(typeof(ControlsEditingSketchDirectionCommandClass))]
    public interface ControlsEditingSketchDirectionCommand : ICommand
    {
    }
}
