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
    [Guid("2D1F5F93-F520-4B23-B2F6-059BC2CBB7ED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNSeriesNodeMenuCommand
    {
        /// <summary>
        /// Receives an IPCatSeries entry plus the product library. The entry type is the only thing
        /// separating this signature from its sibling node menu interfaces.
        /// </summary>
        void Initialize(IPCatSeries ipEntry, IProductLibrary ipProductLibrary);
    }
}
