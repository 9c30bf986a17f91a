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
    /// Declares no members of its own, so through this IID only the IUnknown calls are available.
    /// </summary>
    [Guid("DF28033C-FF63-40C8-BC22-840447F6C3EC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFeatureSelectionDialog
    {
    }
}
