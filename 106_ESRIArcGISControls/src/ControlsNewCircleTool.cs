// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Extends ICommand with an empty body for COM interop; the CoClass attribute means new
    /// ControlsNewCircleTool() yields a ControlsNewCircleToolClass object, and only the ICommand
    /// members can be reached through this type.
    /// </summary>
    [ComImport, Guid("91D658BC-1EFC-4B64-981B-7DC122EDF6C8"), CoClass(typeof(ControlsNewCircleToolClass))]
    public interface ControlsNewCircleTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
