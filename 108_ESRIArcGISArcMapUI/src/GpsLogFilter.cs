// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Binds GpsLogFilterClass to the Catalog IGxObjectFilter contract, which is why this file
    /// alone among its neighbours imports ESRI.ArcGIS.Catalog; new GpsLogFilter() activates that
    /// class.
    /// </summary>
    [ComImport, Guid("5648868B-9694-4FD5-A03B-AB166E4E574B"), CoClass(typeof(GpsLogFilterClass))]
    public interface GpsLogFilter : IGxObjectFilter
    {
    }
}
