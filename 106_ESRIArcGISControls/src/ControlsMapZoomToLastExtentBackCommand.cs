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
    /// Adds nothing to ICommand; the ComImport and Guid attributes declare a COM interface, and
    /// CoClass lets new ControlsMapZoomToLastExtentBackCommand() construct a
    /// ControlsMapZoomToLastExtentBackCommandClass.
    /// </summary>
    [ComImport, Guid("2A0EEC8E-F6E4-4D7C-B244-5C341A9857AB"), CoClass(typeof(ControlsMapZoomToLastExtentBackCommandClass))]
    public interface ControlsMapZoomToLastExtentBackCommand : ICommand
    {
    }
}
