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
    /// COM interface over IGxObjectFilter with an empty body; new GxFilterPersonalGeodatabases()
    /// yields a GxFilterPersonalGeodatabasesClass created through COM, as the CoClass attribute
    /// directs.
    /// </summary>
    [ComImport, Guid("46CE7B0B-58FB-4376-AA5B-CAFC1A529C01"), CoClass(typeof(GxFilterPersonalGeodatabasesClass))]
    public interface GxFilterPersonalGeodatabases : IGxObjectFilter
    {
    }
}
