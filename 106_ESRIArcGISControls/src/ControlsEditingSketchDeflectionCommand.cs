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
    /// Extends ICommand without adding members; ComImport plus CoClass turn new
    /// ControlsEditingSketchDeflectionCommand() into construction of
    /// ControlsEditingSketchDeflectionCommandClass, typed as this interface.
    /// </summary>
    [ComImport, Guid("D280997F-7ED3-40FB-A30A-AB04A8B90D51"), CoClass(typeof(ControlsEditingSketchDeflectionCommandClass))]
    public interface ControlsEditingSketchDeflectionCommand : ICommand
    {
    }
}
