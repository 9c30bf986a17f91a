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
    /// Inherits IImageServerMeasureResult and adds no members. Its CoClass attribute makes `new
    /// ImageServerMeasureResult()` create an ImageServerMeasureResultClass COM instance.
    /// </summary>
    [ComImport, Guid("ED2A1A52-C406-4C05-95E5-8AB00A63CCA1"), CoClass(typeof(ImageServerMeasureResultClass))]
    public interface ImageServerMeasureResult : IImageServerMeasureResult
    {
    }
}
