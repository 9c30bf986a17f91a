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
    /// Has no managed implementation because it is declared with ComImport; new
    /// ControlsNewMarkerTool() is redirected by CoClass to ControlsNewMarkerToolClass, and callers
    /// then work through ICommand.
    /// </summary>
    [ComImport, Guid("DE2C3503-D5D3-4E20-B3FC-3EFC1A5498F7"), CoClass(typeof(ControlsNewMarkerToolClass))]
    public interface ControlsNewMarkerTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
