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
    /// IUnknown-only interface.
    /// </summary>
    [Guid("1CC77624-B1A4-46F4-A207-1241D5C6A579"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatClassVersionWrapper
    {
        /// <summary>
        /// Exposes a tagCDBVersionData value; being read-write, it gives a getter and a setter
        /// slot.
        /// </summary>
        tagCDBVersionData ClassVersion { get; set; }
    }
}
