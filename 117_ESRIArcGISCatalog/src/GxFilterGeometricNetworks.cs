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
    /// Empty COM interface that inherits IGxObjectFilter; the CoClass attribute lets new
    /// GxFilterGeometricNetworks() create a GxFilterGeometricNetworksClass through COM interop.
    /// </summary>
    [ComImport, Guid("0FAA82F7-B746-481E-B381-57EB195971EE"), CoClass(typeof(GxFilterGeometricNetworksClass))]
    public interface GxFilterGeometricNetworks : IGxObjectFilter
    {
    }
}
