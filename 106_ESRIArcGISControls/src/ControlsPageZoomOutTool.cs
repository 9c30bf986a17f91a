// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty ComImport interface inheriting ICommand; the CoClass attribute makes new
    /// ControlsPageZoomOutTool() build a ControlsPageZoomOutToolClass object, which is returned
    /// typed as this interface so only ICommand members are reachable.
    /// </summary>
    [ComImport, Guid("05140675-020E-4717-A8FB-2F23058A2491"), CoClass(typeof(ControlsPageZoomOutToolClass))]
    public interface ControlsPageZoomOutTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
