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
    /// No members are declared. The GUID is the only contract, so changing it breaks existing
    /// queries for this interface.
    /// </summary>
    [Guid("F172E862-3119-4D8E-B27E-919FA2AB9053"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRendererPropertyPage
    {
    }
}
