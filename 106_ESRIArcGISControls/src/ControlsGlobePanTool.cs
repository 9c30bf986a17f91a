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
    /// Adds no members of its own, so callers get exactly the ICommand contract; new
    /// ControlsGlobePanTool() builds a ControlsGlobePanToolClass object through the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("C5F95E2A-7F4C-488A-9615-FBC652C2C2E4"), CoClass(typeof(ControlsGlobePanToolClass))]
    public interface ControlsGlobePanTool : ICommand
    {
    }
}
