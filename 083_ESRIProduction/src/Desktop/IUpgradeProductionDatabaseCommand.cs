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
    [Guid("1731A361-DAA2-481D-9463-631102B1E9FC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUpgradeProductionDatabaseCommand
    {
        /// <summary>
        /// This is the interface's only member. The command gets its workspace here rather than
        /// through a property, so nothing on this interface reads it back.
        /// </summary>
        void Initialize(IProductionDataWorkspace ipProductionDataWorkspace);
    }
}
