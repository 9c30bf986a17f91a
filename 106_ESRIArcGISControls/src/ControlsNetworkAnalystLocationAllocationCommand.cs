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
    /// The CoClass attribute makes new ControlsNetworkAnalystLocationAllocationCommand() create a
    /// ControlsNetworkAnalystLocationAllocationCommandClass; the interface itself adds no members
    /// to the inherited ICommand.
    /// </summary>
    [ComImport, Guid("1BDD4F1F-A11A-4AD6-AD64-59F75A5015EA"), CoClass(typeof(ControlsNetworkAnalystLocationAllocationCommandClass))]
    public interface ControlsNetworkAnalystLocationAllocationCommand : ICommand
    {
    }
}
