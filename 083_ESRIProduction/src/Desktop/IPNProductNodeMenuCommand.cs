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
    [Guid("5319584C-A6F8-41C1-B93E-3DBC909F8526"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNProductNodeMenuCommand
    {
        /// <summary>
        /// Receives an IPCatProduct entry plus the product library, mirroring the other node menu
        /// Initialize calls in everything but the entry type.
        /// </summary>
        void Initialize(IPCatProduct ipEntry, IProductLibrary ipProductLibrary);
    }
}
