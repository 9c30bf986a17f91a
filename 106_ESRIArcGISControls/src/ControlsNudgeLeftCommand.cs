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
    /// Acts as the COM interop interface for ControlsNudgeLeftCommandClass: the Guid names it to
    /// COM, CoClass lets new create that class, and the empty body leaves ICommand as the whole
    /// contract.
    /// </summary>
    [ComImport, Guid("3F735218-A189-4A90-816B-41E60060E627"), CoClass(typeof(ControlsNudgeLeftCommandClass))]
    public interface ControlsNudgeLeftCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
