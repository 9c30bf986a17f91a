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
    /// COM-imported interface with an empty body over ICommand; the CoClass attribute maps new
    /// ControlsGlobeRotateBackCommand() onto creating ControlsGlobeRotateBackCommandClass, and the
    /// Guid identifies the interface.
    /// </summary>
    [ComImport, Guid("A827CD61-9B74-45C6-AAFA-30328B454B01"), CoClass(typeof(ControlsGlobeRotateBackCommandClass))]
    public interface ControlsGlobeRotateBackCommand : ICommand
    {
    }
}
