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
    /// Binds ControlsInkReactivateCommand to ControlsInkReactivateCommandClass through CoClass, so
    /// new on the interface creates that class; only ICommand's inherited members are exposed.
    /// </summary>
    [ComImport, Guid("F042D74C-8B71-4BB4-97A9-2F990EE9F74B"), CoClass(typeof(ControlsInkReactivateCommandClass))]
    public interface ControlsInkReactivateCommand : ICommand
    {
    }
}
