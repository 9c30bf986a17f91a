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
    /// Empty COM interface whose base is spelled global::ESRI.ArcGIS.SystemUI.ICommand, which fixes
    /// it unambiguously; the CoClass attribute makes new ControlsInkFinishSketchCommand() produce a
    /// ControlsInkFinishSketchCommandClass.
    /// </summary>
    [ComImport, Guid("ABBCE911-B2F4-49F0-9166-6B949BC5AB29"), CoClass(typeof(ControlsInkFinishSketchCommandClass))]
    public interface ControlsInkFinishSketchCommand : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
