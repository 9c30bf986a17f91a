// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty COM-imported interface deriving from ICommand, whose Guid identifies it in
    /// interop casts and whose CoClass attribute makes new ControlsGlobeLayerListToolControl()
    /// create ControlsGlobeLayerListToolControlClass.
    /// </summary>
    [ComImport, Guid("F06A15B0-77F0-4A4F-892B-E2F9CB731058"), CoClass(typeof(ControlsGlobeLayerListToolControlClass))]
    public interface ControlsGlobeLayerListToolControl : ICommand
    {
    }
}
