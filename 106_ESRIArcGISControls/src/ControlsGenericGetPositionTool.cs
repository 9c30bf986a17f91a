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
    /// Adds nothing to ICommand but a COM identity; through ComImport and CoClass, new
    /// ControlsGenericGetPositionTool() creates a ControlsGenericGetPositionToolClass instance
    /// returned as this interface.
    /// </summary>
    [ComImport, Guid("FA50696E-4100-4740-BB14-97508CE462F2"), CoClass(typeof(ControlsGenericGetPositionToolClass))]
    public interface ControlsGenericGetPositionTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
