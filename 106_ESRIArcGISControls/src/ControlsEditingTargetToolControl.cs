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
    /// Extends ICommand without adding members; the CoClass attribute makes new
    /// ControlsEditingTargetToolControl() create a ControlsEditingTargetToolControlClass instance
    /// behind this interface.
    /// </summary>
    [ComImport, Guid("90434D65-9778-44DA-A77A-21DB49486A4D"), CoClass(typeof(ControlsEditingTargetToolControlClass))]
    public interface ControlsEditingTargetToolControl : ICommand
    {
    }
}
