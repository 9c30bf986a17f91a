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
    /// Declares an empty ICommand interface imported from COM; constructing it with new builds
    /// ControlsOpenDocCommandClass, and casting other COM objects to it queries for the Guid's
    /// identifier.
    /// </summary>
    [ComImport, Guid("DDF745A7-61AE-4826-AF4D-9F4CB040C020"), CoClass(typeof(ControlsOpenDocCommandClass))]
    public interface ControlsOpenDocCommand : ICommand
    {
    }
}
