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
    /// Gives ControlsGlobeSpinFasterCommandClass a creatable interface: CoClass lets new
    /// ControlsGlobeSpinFasterCommand() construct it, ComImport and the Guid declare the type as
    /// COM, and the body adds nothing.
    /// </summary>
    [ComImport, Guid("10E267A4-F242-4504-A0C4-EB5018E534A6"), CoClass(typeof(ControlsGlobeSpinFasterCommandClass))]
    public interface ControlsGlobeSpinFasterCommand : ICommand
    {
    }
}
