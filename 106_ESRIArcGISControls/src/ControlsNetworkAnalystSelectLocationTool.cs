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
    /// Lets C# code write new ControlsNetworkAnalystSelectLocationTool(), which the CoClass
    /// attribute turns into construction of ControlsNetworkAnalystSelectLocationToolClass; because
    /// the body is empty, every callable member comes from ICommand.
    /// </summary>
    [ComImport, Guid("B11B1DA2-CF6C-4D23-A6AB-CC5D5E3BE78E"), CoClass(typeof(ControlsNetworkAnalystSelectLocationToolClass))]
    public interface ControlsNetworkAnalystSelectLocationTool : ICommand
    {
    }
}
