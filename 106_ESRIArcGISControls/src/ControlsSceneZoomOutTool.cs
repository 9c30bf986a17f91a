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
    /// Creates ControlsSceneZoomOutToolClass when code writes new ControlsSceneZoomOutTool(), and
    /// exposes ICommand's members under this interface's Guid without adding any.
    /// </summary>
    [ComImport, Guid("3081C708-B8E2-441E-AF77-3EC1CCB3EF7A"), CoClass(typeof(ControlsSceneZoomOutToolClass))]
    public interface ControlsSceneZoomOutTool : ICommand
    {
    }
}
