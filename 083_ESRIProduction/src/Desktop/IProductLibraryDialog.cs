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
    /// Declares no members. An implementing object is recognised purely by this GUID when a caller
    /// queries for it.
    /// </summary>
    [Guid("4DC2B4A4-9040-4196-BCB0-72B544F6EF8C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductLibraryDialog
    {
    }
}
