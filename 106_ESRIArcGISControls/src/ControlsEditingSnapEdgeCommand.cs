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
    /// Adds no members to ICommand; the CoClass attribute binds new
    /// ControlsEditingSnapEdgeCommand() to constructing ControlsEditingSnapEdgeCommandClass, typed
    /// as this interface.
    /// </summary>
    [ComImport, Guid("39AEF0C3-C1D9-4A70-86B4-A3E9687D19E9"), CoClass(typeof(ControlsEditingSnapEdgeCommandClass))]
    public interface ControlsEditingSnapEdgeCommand : ICommand
    {
    }
}
