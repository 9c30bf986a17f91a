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
    [Guid("2F790BBC-0AB1-4FF9-9D44-DF2934A0979D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNClassNodeMenuCommand
    {
        /// <summary>
        /// Receives the class entry and the product library together in one call. Each node menu
        /// interface types its entry differently, so each carries its own IID.
        /// </summary>
        void Initialize(IPCatClass ipEntry, IProductLibrary ipProductLibrary);
    }
}
