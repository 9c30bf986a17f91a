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
    /// COM-imported interface over IGxObjectFilter; the CoClass attribute makes construction of
    /// GxFilterGlobeServers yield a GxFilterGlobeServersClass created through COM.
    /// </summary>
    [ComImport, Guid("31831701-4DE2-4384-8697-7A4121212198"), CoClass(typeof(GxFilterGlobeServersClass))]
    public interface GxFilterGlobeServers : IGxObjectFilter
    {
    }
}
