// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Filter interface that only inherits IGxObjectFilter; through CoClass, new
    /// GxFilterRunningCachedService() creates a GxFilterRunningCachedServiceClass through COM
    /// interop, used as a filter.
    /// </summary>
    [ComImport, Guid("F31E6EE8-D24B-479D-9213-477863E4ECB1"), CoClass(typeof(GxFilterRunningCachedServiceClass))]
    public interface GxFilterRunningCachedService : IGxObjectFilter
    {
    }
}
