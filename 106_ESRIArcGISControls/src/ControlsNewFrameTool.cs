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
    /// Serves as the creatable face of ControlsNewFrameToolClass: new ControlsNewFrameTool() builds
    /// that class through CoClass, and the result exposes exactly the ICommand members and nothing
    /// more.
    /// </summary>
    [ComImport, Guid("060FE5A2-9926-48A8-A6A6-2A3E1FA825F7"), CoClass(typeof(ControlsNewFrameToolClass))]
    public interface ControlsNewFrameTool : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
