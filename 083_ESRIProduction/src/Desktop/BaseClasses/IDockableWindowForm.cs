// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop.BaseClasses
{
    /// <summary>
    /// Declares no members, so implementing it adds no methods; its fixed GUID is the identity COM
    /// uses when a caller queries an object for it.
    /// </summary>
    [Guid("7943D419-C62E-4522-8274-B76422F11374"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockableWindowForm
    {
    }
}
