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
    /// Its IID differs from the one on the DatabasePropertiesCommand coclass interface, so the two
    /// are not interchangeable in QueryInterface.
    /// </summary>
    [Guid("F67A94AF-BFC1-4735-905D-4B6EF13A92DE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDatabasePropertiesCommand
    {
    }
}
