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
    /// Lets code create ControlsGlobeRotateCounterClockwiseCommandClass by writing new
    /// ControlsGlobeRotateCounterClockwiseCommand(), via CoClass; nothing is declared beyond
    /// ICommand, so only inherited members are callable through it.
    /// </summary>
    [ComImport, Guid("AC0B2140-6E60-4C91-B10B-54385FB0DAC1"), CoClass(typeof(ControlsGlobeRotateCounterClockwiseCommandClass))]
    public interface ControlsGlobeRotateCounterClockwiseCommand : ICommand
    {
    }
}
