// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport marks this type as defined by COM rather than by this assembly, so it carries no
    /// implementation; new on it produces a ControlsNetworkAnalystVehicleRoutingProblemCommandClass
    /// object, which is then used through ICommand.
    /// </summary>
    [ComImport, Guid("EE370923-5C60-4445-A25E-F93155DC3428"), CoClass(typeof(ControlsNetworkAnalystVehicleRoutingProblemCommandClass))]
    public interface ControlsNetworkAnalystVehicleRoutingProblemCommand : ESRI.ArcGIS.SystemUI.ICommand
    {
    }
}
