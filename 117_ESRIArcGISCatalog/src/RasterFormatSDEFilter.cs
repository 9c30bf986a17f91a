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
    /// Because of the CoClass attribute, new RasterFormatSDEFilter() compiles to creating
    /// RasterFormatSDEFilterClass. The interface adds nothing, so callers use the members inherited
    /// from IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("9099D30C-D1B8-45E3-BAA7-7E408094EBAB"), CoClass(typeof(RasterFormatSDEFilterClass))]
    public interface RasterFormatSDEFilter : IGxObjectFilter
    {
    }
}
