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
    /// Declares no members of its own; COM callers can only test whether an object supports this
    /// IID.
    /// </summary>
    [Guid("2BBC474E-F6B9-450A-A75B-4D8DB41343D5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDisposablePLTS
    {
    }
}
