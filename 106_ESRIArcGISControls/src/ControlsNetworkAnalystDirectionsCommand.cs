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
    /// Member-less ComImport interface over the fully qualified SystemUI ICommand; the CoClass
    /// attribute makes new ControlsNetworkAnalystDirectionsCommand() produce a
    /// ControlsNetworkAnalystDirectionsCommandClass instance for callers.
    /// </summary>
    [ComImport, Guid("54BE4B3A-2A84-4D40-B613-86407395DC1A"), CoClass(typeof(ControlsNetworkAnalystDirectionsCommandClass))]
    public interface ControlsNetworkAnalystDirectionsCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
