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
    /// IUnknown-only interface with one initialization method.
    /// </summary>
    [Guid("EA8DEE20-13E3-4D20-A335-4731AE1B9D06"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatDialog
    {
        /// <summary>
        /// Takes the product library and the entry together in one call.
        /// </summary>
        void Initialize(IProductLibrary ipProductLibrary, IPCatEntry ipPCatEntry);
    }
}
