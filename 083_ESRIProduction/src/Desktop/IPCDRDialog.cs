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
    [Guid("236D7333-7DBC-4493-9595-2F1B1CEA4598"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCDRDialog
    {
    }
}
