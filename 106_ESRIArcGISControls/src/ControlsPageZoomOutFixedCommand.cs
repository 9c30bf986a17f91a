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
    /// Declares no members beyond ICommand; new ControlsPageZoomOutFixedCommand() yields a
    /// ControlsPageZoomOutFixedCommandClass object, and a cast to this type asks the COM object for
    /// the Guid's identifier.
    /// </summary>
    [ComImport, Guid("19941B6A-F1CC-4B58-A30B-D92FB35D3CE5"), CoClass(typeof(ControlsPageZoomOutFixedCommandClass))]
    public interface ControlsPageZoomOutFixedCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
