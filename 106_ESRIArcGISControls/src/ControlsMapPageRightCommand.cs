// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Exposes exactly ICommand's members, since the body is empty; new
    /// ControlsMapPageRightCommand() creates ControlsMapPageRightCommandClass because CoClass names
    /// it, and ComImport declares a COM type.
    /// </summary>
    [ComImport, Guid("1B54286C-42FD-46E5-9D2B-A40170B65031"), CoClass(typeof(ControlsMapPageRightCommandClass))]
    public interface ControlsMapPageRightCommand : ICommand
    {
    }
}
