// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares no members of its own; only the IID identifies it to COM.
    /// </summary>
    [Guid("C84A1B48-DC64-4E6C-95E3-E2EE14F5B055"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapSyncDialog
    {
    }
}
