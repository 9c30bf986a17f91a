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
    /// Creatable through CoClass: new RasterFormatTifFilter() builds a RasterFormatTifFilterClass
    /// instance. Its only members are those inherited from IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("7BB06083-6C42-4D7B-8E46-0E148FECBD87"), CoClass(typeof(RasterFormatTifFilterClass))]
    public interface RasterFormatTifFilter : IGxObjectFilter
    {
    }
}
