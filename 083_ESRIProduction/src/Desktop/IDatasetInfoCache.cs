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
    /// IUnknown-only interface with one read-write property.
    /// </summary>
    [Guid("7C56A1F3-C038-4D41-9BBC-4EC9C2A706E9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDatasetInfoCache
    {
        /// <summary>
        /// Read-write, so callers can attach a dataset cache after construction or replace it.
        /// </summary>
        IWorkspaceDatasetCache Cache { get; set; }
    }
}
