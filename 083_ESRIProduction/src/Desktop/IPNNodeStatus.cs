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
    [Guid("04D9DBFE-7765-4600-8934-0B2315CD7072"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNNodeStatus
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever decides the icon must already be
        /// held by the implementing object.
        /// </summary>
        void RefreshIcon();
    }
}
