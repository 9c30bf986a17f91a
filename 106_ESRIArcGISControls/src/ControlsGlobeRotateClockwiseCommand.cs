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
    /// Binds the ICommand-derived interface to ControlsGlobeRotateClockwiseCommandClass, so new
    /// ControlsGlobeRotateClockwiseCommand() compiles to constructing that class; ComImport and the
    /// Guid mark it as a COM type.
    /// </summary>
    [ComImport, Guid("E1D66B8E-0CB5-411C-A91C-65E648AE7488"), CoClass(typeof(ControlsGlobeRotateClockwiseCommandClass))]
    public interface ControlsGlobeRotateClockwiseCommand : ICommand
    {
    }
}
