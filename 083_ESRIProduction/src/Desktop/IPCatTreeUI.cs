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
    /// Has no members of its own. Code holding this type can only keep it, pass it on, or query it
    /// for another interface.
    /// </summary>
    [Guid("7DC3968A-E695-4C57-A440-B5A757C6478D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatTreeUI
    {
    }
}
