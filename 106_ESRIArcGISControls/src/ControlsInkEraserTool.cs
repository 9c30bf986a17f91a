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
    /// The global::-qualified base always resolves to ESRI.ArcGIS.SystemUI.ICommand whatever the
    /// using directives say; CoClass makes new ControlsInkEraserTool() construct a
    /// ControlsInkEraserToolClass, and nothing is added.
    /// </summary>
    [ComImport, Guid("EAD3D6C8-A61A-4718-B2B0-1C473A069815"), CoClass(typeof(ControlsInkEraserToolClass))]
    public interface ControlsInkEraserTool : global::ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
