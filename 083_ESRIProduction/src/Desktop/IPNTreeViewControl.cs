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
    /// Member-less. IRefreshTreeCommand.Initialize takes a value of this type, which it can only
    /// hold or query for richer interfaces.
    /// </summary>
    [Guid("6F691AA8-8CC3-41B3-8624-EFEB5C456E4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNTreeViewControl
    {
    }
}
