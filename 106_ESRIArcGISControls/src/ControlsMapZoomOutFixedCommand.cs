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
    /// ComImport interface whose empty body leaves only ICommand's members; the CoClass attribute
    /// maps new ControlsMapZoomOutFixedCommand() to constructing a
    /// ControlsMapZoomOutFixedCommandClass.
    /// </summary>
    [ComImport, Guid("0F0473E9-8EA2-41E6-BEA3-6377D36D274D"), CoClass(typeof(ControlsMapZoomOutFixedCommandClass))]
    public interface ControlsMapZoomOutFixedCommand : ICommand
    {
    }
}
