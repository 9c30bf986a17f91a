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
    /// Extends ICommand with no members of its own; because of CoClass, new
    /// ControlsEditingSketchFinishPartCommand() creates a
    /// ControlsEditingSketchFinishPartCommandClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("F55E5428-0489-4818-8C38-DE00C88143B0"), CoClass(typeof(ControlsEditingSketchFinishPartCommandClass))]
    public interface ControlsEditingSketchFinishPartCommand : ICommand
    {
    }
}
