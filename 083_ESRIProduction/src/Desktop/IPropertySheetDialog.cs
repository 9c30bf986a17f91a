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
    /// Member-less interface. It exists in COM solely as an IID on which QueryInterface can succeed
    /// or fail.
    /// </summary>
    [Guid("1212D207-0439-4084-900F-DBE0EB1A61A9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertySheetDialog
    {
    }
}
