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
    /// Extends ICommand without adding members; with ComImport and CoClass, new
    /// ControlsContextHelpCommand() compiles to creating a ControlsContextHelpCommandClass object.
    /// </summary>
    [ComImport, Guid("69121926-FA19-4477-AE1A-42095C252311"), CoClass(typeof(ControlsContextHelpCommandClass))]
    public interface ControlsContextHelpCommand : ICommand
    {
    }
}
