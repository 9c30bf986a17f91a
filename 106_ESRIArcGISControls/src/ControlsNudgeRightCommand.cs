// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Creates a ControlsNudgeRightCommandClass object when code writes new
    /// ControlsNudgeRightCommand(), and returns it typed as this interface, which declares nothing
    /// beyond ICommand.
    /// </summary>
    [ComImport, Guid("35FB4688-C1AF-4B22-A32E-6AE11BD5B3FD"), CoClass(typeof(ControlsNudgeRightCommandClass))]
    public interface ControlsNudgeRightCommand : ICommand
    {
    }
}
