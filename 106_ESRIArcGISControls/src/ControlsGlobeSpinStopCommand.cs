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
    /// The CoClass attribute ties this ComImport interface to ControlsGlobeSpinStopCommandClass,
    /// making new ControlsGlobeSpinStopCommand() legal; everything callable through it comes from
    /// the inherited ICommand interface.
    /// </summary>
    [ComImport, Guid("A66A8315-5723-4AE9-AF18-EF65844E5CAB"), CoClass(typeof(ControlsGlobeSpinStopCommandClass))]
    public interface ControlsGlobeSpinStopCommand : ICommand
    {
    }
}
