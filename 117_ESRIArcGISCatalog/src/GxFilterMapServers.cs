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
    /// Empty filter interface; new GxFilterMapServers() creates a GxFilterMapServersClass through
    /// COM, as its CoClass attribute directs, and exposes the inherited filter checks.
    /// </summary>
    [ComImport, Guid("2074CDCB-5BE9-498A-83AD-193F80EB02EA"), CoClass(typeof(GxFilterMapServersClass))]
    public interface GxFilterMapServers : IGxObjectFilter
    {
    }
}
