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
    [Guid("F1E1AFC8-D090-4C1B-81BE-8CECFECC9CDC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNInstanceNodeMenuCommand
    {
        /// <summary>
        /// Pairs an IPCatInstance entry with the product library. As with the other node menu
        /// commands, this single call is the only input the interface defines.
        /// </summary>
        void Initialize(IPCatInstance ipEntry, IProductLibrary ipProductLibrary);
    }
}
