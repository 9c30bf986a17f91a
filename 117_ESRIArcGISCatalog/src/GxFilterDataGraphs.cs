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
    /// Empty interface over IGxObjectFilter; its CoClass attribute lets new GxFilterDataGraphs()
    /// create a GxFilterDataGraphsClass, which callers use through the inherited filter members.
    /// </summary>
    [ComImport, Guid("2E63BBB3-CD74-4E11-9340-17DE268A2D32"), CoClass(typeof(GxFilterDataGraphsClass))]
    public interface GxFilterDataGraphs : IGxObjectFilter
    {
    }
}
