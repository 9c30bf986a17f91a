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
    [Guid("30CA8534-77B2-4FF4-816F-D1E007482139"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNAOINodeMenuCommand
    {
        /// <summary>
        /// One of several node menu command interfaces whose single Initialize pairs a catalog
        /// entry with the product library. Here the entry is typed as IPCatAOI.
        /// </summary>
        void Initialize(IPCatAOI ipEntry, IProductLibrary ipProductLibrary);
    }
}
