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
    /// Adds nothing to IUnknown. Keep the GUID unchanged, or existing QueryInterface calls for this
    /// IID stop succeeding.
    /// </summary>
    [Guid("BC8307A2-DB8C-4393-9DF9-C5D0DDA57C5B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProductionWizard
    {
    }
}
