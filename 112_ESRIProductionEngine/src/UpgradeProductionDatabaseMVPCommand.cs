// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Inherits only IMVPCommand, and new UpgradeProductionDatabaseMVPCommand() yields
    /// UpgradeProductionDatabaseMVPCommandClass, interchangeable with the other IMVPCommand
    /// implementations.
    /// </summary>
    [ComImport, Guid("D0ED13C0-F8C2-4C5A-B39C-C4601E3D0E13"), CoClass(typeof(UpgradeProductionDatabaseMVPCommandClass))]
    public interface UpgradeProductionDatabaseMVPCommand : IMVPCommand
    {
    }
}
