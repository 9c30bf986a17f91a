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
    [Guid("5F7E410A-F066-4E17-9A22-59DEB69AF503"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNGenericNodeMenuCommand
    {
        /// <summary>
        /// Takes the general IPCatEntry, whereas the sibling node menu interfaces each take a
        /// specific type such as IPCatSeries or IPCatProduct. The call shape is otherwise the same.
        /// </summary>
        void Initialize(IPCatEntry ipPCatEntry, IProductLibrary ipProductLibrary);
    }
}
