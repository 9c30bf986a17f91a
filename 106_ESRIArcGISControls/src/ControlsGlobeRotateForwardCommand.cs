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
    /// Empty ICommand-derived COM interface; its CoClass attribute means new
    /// ControlsGlobeRotateForwardCommand() yields a ControlsGlobeRotateForwardCommandClass object,
    /// while the Guid is the identifier COM uses for it.
    /// </summary>
    [ComImport, Guid("25CFF616-E8DA-424C-894B-A21D494CB69C"), CoClass(typeof(ControlsGlobeRotateForwardCommandClass))]
    public interface ControlsGlobeRotateForwardCommand : ICommand
    {
    }
}
