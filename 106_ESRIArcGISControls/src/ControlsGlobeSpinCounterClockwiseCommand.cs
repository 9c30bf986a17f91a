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
    /// Pairs an empty ICommand-derived COM interface with
    /// ControlsGlobeSpinCounterClockwiseCommandClass, so instantiating the interface with new
    /// yields that class; members reachable through it are ICommand's alone.
    /// </summary>
    [ComImport, Guid("07AB8554-2D52-422F-AFE3-61FC2CB0D6BD"), CoClass(typeof(ControlsGlobeSpinCounterClockwiseCommandClass))]
    public interface ControlsGlobeSpinCounterClockwiseCommand : ICommand
    {
    }
}
