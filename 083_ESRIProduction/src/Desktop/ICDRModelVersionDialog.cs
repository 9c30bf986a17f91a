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
    /// Declares no members of its own; with IUnknown-only binding, its GUID is all that callers can
    /// query for.
    /// </summary>
    [Guid("55747B20-ECAC-4BAB-B99F-A30B00B37AE3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICDRModelVersionDialog
    {
    }
}
