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
    /// Declares no members; its IID is all it carries. It therefore only marks an object as this
    /// kind of dialog for a cast or QueryInterface.
    /// </summary>
    [Guid("4859E1C8-1C23-4835-ACB0-923C1C6592FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISetDataSourceDlg
    {
    }
}
