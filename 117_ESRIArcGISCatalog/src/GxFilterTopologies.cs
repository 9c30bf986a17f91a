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
    /// COM-imported interface that inherits IGxObjectFilter; through CoClass, new
    /// GxFilterTopologies() creates a GxFilterTopologiesClass object through COM interop.
    /// </summary>
    [ComImport, Guid("8B21A809-AA52-4043-8036-E78242040364"), CoClass(typeof(GxFilterTopologiesClass))]
    public interface GxFilterTopologies : IGxObjectFilter
    {
    }
}
