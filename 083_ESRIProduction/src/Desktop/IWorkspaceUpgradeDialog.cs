// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares no members; only its IID identifies an object as this dialog for a cast or
    /// QueryInterface.
    /// </summary>
    [Guid("EB158483-D221-4B4A-930E-D42152085DE3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceUpgradeDialog
    {
    }
}
