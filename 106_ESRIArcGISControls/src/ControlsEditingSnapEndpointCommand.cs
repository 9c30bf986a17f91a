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
    /// Declares an empty COM-imported interface over ICommand, and CoClass makes new
    /// ControlsEditingSnapEndpointCommand() create a ControlsEditingSnapEndpointCommandClass
    /// instance.
    /// </summary>
    [ComImport, Guid("F359FCC7-8367-4706-96C9-F399CBFFE514"), CoClass(typeof(ControlsEditingSnapEndpointCommandClass))]
    public interface ControlsEditingSnapEndpointCommand : ICommand
    {
    }
}
