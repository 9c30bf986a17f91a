// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// new BackgroundFilter() creates a BackgroundFilterClass, usable only through IPixelFilter
    /// members, since none are declared here.
    /// </summary>
    [ComImport, Guid("1BACD4DB-9035-4E63-A3CF-61B7D04CF8F2"), CoClass(typeof(BackgroundFilterClass))]
    public interface BackgroundFilter : IPixelFilter
    {
    }
}
