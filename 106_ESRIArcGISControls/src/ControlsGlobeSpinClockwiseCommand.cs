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
    /// The CoClass attribute turns new ControlsGlobeSpinClockwiseCommand() into creation of
    /// ControlsGlobeSpinClockwiseCommandClass; the interface itself adds nothing to ICommand and is
    /// marked ComImport with its Guid.
    /// </summary>
    [ComImport, Guid("C5B0BD61-7D1F-4624-9BCA-07EEEBA5023B"), CoClass(typeof(ControlsGlobeSpinClockwiseCommandClass))]
    public interface ControlsGlobeSpinClockwiseCommand : ICommand
    {
    }
}
