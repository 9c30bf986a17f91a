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
    /// Declares a memberless COM interface over ICommand; the CoClass attribute turns new
    /// ControlsEditingVertexDeleteCommand() into construction of
    /// ControlsEditingVertexDeleteCommandClass, typed as this interface.
    /// </summary>
    [ComImport, Guid("0A41342B-ACC8-4812-A176-F07AE4D8F9E6"), CoClass(typeof(ControlsEditingVertexDeleteCommandClass))]
    public interface ControlsEditingVertexDeleteCommand : ICommand
    {
    }
}
