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
    /// Declares a member-less ICommand interface marked ComImport; the CoClass attribute turns new
    /// ControlsInkPenTool() into construction of a ControlsInkPenToolClass.
    /// </summary>
    [ComImport, Guid("AEA1E4C7-A84D-449B-88AA-477BDED9C8D5"), CoClass(typeof(ControlsInkPenToolClass))]
    public interface ControlsInkPenTool : ICommand
    {
    }
}
