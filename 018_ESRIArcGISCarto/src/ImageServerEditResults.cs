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
    /// Inherits IImageServerEditResults and declares nothing else. Its CoClass attribute names
    /// ImageServerEditResultsClass as the object that `new` on this interface constructs.
    /// </summary>
    [ComImport, Guid("628D42B6-3439-434B-A3B2-D1670A1935E5"), CoClass(typeof(ImageServerEditResultsClass))]
    public interface ImageServerEditResults : IImageServerEditResults
    {
    }
}
