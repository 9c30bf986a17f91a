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
    /// Adds no members to IGxObjectFilter; constructing GxFilterGeometryServers in C# creates the
    /// GxFilterGeometryServersClass named in its CoClass attribute, through COM interop.
    /// </summary>
    [ComImport, Guid("FD7063A8-794A-4143-AD5F-1ED100048909"), CoClass(typeof(GxFilterGeometryServersClass))]
    public interface GxFilterGeometryServers : IGxObjectFilter
    {
    }
}
