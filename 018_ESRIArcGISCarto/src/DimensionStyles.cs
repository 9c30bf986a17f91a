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
    /// Exposes IDimensionStyles unchanged. new DimensionStyles() is compiled into creating a
    /// DimensionStylesClass instance through COM interop.
    /// </summary>
    [ComImport, Guid("21B4EC43-60FC-43F3-BB7C-DD56D121283A"), CoClass(typeof(DimensionStylesClass))]
    public interface DimensionStyles : IDimensionStyles
    {
    }
}
