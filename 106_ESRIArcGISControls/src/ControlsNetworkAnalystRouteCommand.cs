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
    /// Exposes a COM interface with no members of its own, so callers use the inherited ICommand
    /// members, and writing new ControlsNetworkAnalystRouteCommand() creates a
    /// ControlsNetworkAnalystRouteCommandClass instance.
    /// </summary>
    [ComImport, Guid("15E501B9-42FF-4ECA-9083-3118B14B887E"), CoClass(typeof(ControlsNetworkAnalystRouteCommandClass))]
    public interface ControlsNetworkAnalystRouteCommand : ICommand
    {
    }
}
