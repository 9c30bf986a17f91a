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
    /// Gives ICommand a separate COM interface GUID and nothing more; the CoClass attribute makes
    /// new ControlsGlobeFixedZoomOutCommand() instantiate ControlsGlobeFixedZoomOutCommandClass,
    /// returned as this interface type.
    /// </summary>
    [ComImport, Guid("9637578E-1BC8-44B2-87F4-6274FCA40825"), CoClass(typeof(ControlsGlobeFixedZoomOutCommandClass))]
    public interface ControlsGlobeFixedZoomOutCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
