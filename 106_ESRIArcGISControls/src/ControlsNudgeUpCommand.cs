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
    /// Pairs the identifier in Guid with ICommand's members, declaring no new ones; CoClass makes
    /// new ControlsNudgeUpCommand() create a ControlsNudgeUpCommandClass object.
    /// </summary>
    [ComImport, Guid("588FFA7B-4227-4770-AE64-2B7B86D3D234"), CoClass(typeof(ControlsNudgeUpCommandClass))]
    public interface ControlsNudgeUpCommand : ICommand
    {
    }
}
