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
    /// Empty ICommand-derived COM interface; CoClass maps new
    /// ControlsNetworkAnalystLayerToolControl() to constructing
    /// ControlsNetworkAnalystLayerToolControlClass, and ComImport with the Guid marks the type as
    /// COM.
    /// </summary>
    [ComImport, Guid("E8CFE1F7-E2FB-4AD5-B6E8-92FC856721C5"), CoClass(typeof(ControlsNetworkAnalystLayerToolControlClass))]
    public interface ControlsNetworkAnalystLayerToolControl : ICommand
    {
    }
}
