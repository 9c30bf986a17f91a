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
    /// With ComImport and CoClass, new RasterFormatPNGFilter() creates a RasterFormatPNGFilterClass
    /// typed as this interface. Its members are exactly those of IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("B6684C9B-DEDF-4643-83F1-C2BA2D285646"), CoClass(typeof(RasterFormatPNGFilterClass))]
    public interface RasterFormatPNGFilter : IGxObjectFilter
    {
    }
}
