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
    /// Declares a COM-imported interface inheriting ICommand with no added members; CoClass routes
    /// new ControlsGlobeFixedZoomInCommand() to creating a ControlsGlobeFixedZoomInCommandClass
    /// object behind this interface.
    /// </summary>
    [ComImport, Guid("861604F6-FFFF-4E52-AD54-08F59F54818C"), CoClass(typeof(ControlsGlobeFixedZoomInCommandClass))]
    public interface ControlsGlobeFixedZoomInCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
