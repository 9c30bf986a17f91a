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
    /// ComImport and CoClass together let callers write new RasterFormatPGDBFilter(), which creates
    /// RasterFormatPGDBFilterClass. Every callable member comes from IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("92B00846-A9C4-455A-A149-3DF2B49D9891"), CoClass(typeof(RasterFormatPGDBFilterClass))]
    public interface RasterFormatPGDBFilter : IGxObjectFilter
    {
    }
}
