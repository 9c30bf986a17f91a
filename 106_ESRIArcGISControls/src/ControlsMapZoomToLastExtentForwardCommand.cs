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
    /// Empty COM interface over ICommand whose CoClass attribute makes new
    /// ControlsMapZoomToLastExtentForwardCommand() create
    /// ControlsMapZoomToLastExtentForwardCommandClass; only inherited members are callable through
    /// it.
    /// </summary>
    [ComImport, Guid("BE47B582-C7AE-457A-A3CB-A4402FC04FC9"), CoClass(typeof(ControlsMapZoomToLastExtentForwardCommandClass))]
    public interface ControlsMapZoomToLastExtentForwardCommand : ICommand
    {
    }
}
