// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// An empty interface over IDimensionStyle. Its CoClass attribute maps construction to
    /// DimensionStyleClass, so callers write new DimensionStyle().
    /// </summary>
    [ComImport, Guid("75FE8933-F0F4-4AF7-8601-F02D8527DC4B"), CoClass(typeof(DimensionStyleClass))]
    public interface DimensionStyle : IDimensionStyle
    {
    }
}
