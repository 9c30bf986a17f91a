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
    /// Empty COM interface over IGxObjectFilter; through its CoClass attribute, constructing
    /// GxFilterBasicTypes in C# creates a GxFilterBasicTypesClass and returns it through this
    /// interface.
    /// </summary>
    [ComImport, Guid("45C37DFB-5E90-4FAD-90C3-A3238F5050BE"), CoClass(typeof(GxFilterBasicTypesClass))]
    public interface GxFilterBasicTypes : IGxObjectFilter
    {
    }
}
