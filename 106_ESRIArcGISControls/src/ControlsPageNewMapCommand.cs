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
    /// Creates ControlsPageNewMapCommandClass when new is applied to this interface, through
    /// CoClass; the empty body means the only contract callers get is the ICommand they inherit.
    /// </summary>
    [ComImport, Guid("2728275F-5666-4480-A7EA-2F16CDC2D62F"), CoClass(typeof(ControlsPageNewMapCommandClass))]
    public interface ControlsPageNewMapCommand : ICommand
    {
    }
}
