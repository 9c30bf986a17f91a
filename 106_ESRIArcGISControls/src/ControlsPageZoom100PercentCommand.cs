// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Keeps ICommand as the entire member list while giving the interface its own Guid; because of
    /// the CoClass attribute, writing new ControlsPageZoom100PercentCommand() constructs a
    /// ControlsPageZoom100PercentCommandClass instance.
    /// </summary>
    [ComImport, Guid("353C6E6A-1B9D-49C1-9993-01C4C4B64403"), CoClass(typeof(ControlsPageZoom100PercentCommandClass))]
    public interface ControlsPageZoom100PercentCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
