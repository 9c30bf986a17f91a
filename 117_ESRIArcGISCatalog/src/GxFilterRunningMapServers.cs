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
    /// COM interface with an empty body; the CoClass attribute maps new GxFilterRunningMapServers()
    /// to COM creation of a GxFilterRunningMapServersClass object that serves as a filter.
    /// </summary>
    [ComImport, Guid("D27A9223-D9C3-4D44-A462-993CFF267980"), CoClass(typeof(GxFilterRunningMapServersClass))]
    public interface GxFilterRunningMapServers : IGxObjectFilter
    {
    }
}
