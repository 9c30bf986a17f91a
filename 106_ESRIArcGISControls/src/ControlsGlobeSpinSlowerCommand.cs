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
    /// COM interface over ICommand with no members of its own; writing new
    /// ControlsGlobeSpinSlowerCommand() constructs ControlsGlobeSpinSlowerCommandClass because of
    /// the CoClass attribute attached here.
    /// </summary>
    [ComImport, Guid("F6AA368E-8E5D-4F69-B528-1600F1EC9CE7"), CoClass(typeof(ControlsGlobeSpinSlowerCommandClass))]
    public interface ControlsGlobeSpinSlowerCommand : ICommand
    {
    }
}
