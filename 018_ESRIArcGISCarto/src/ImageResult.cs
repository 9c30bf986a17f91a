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
    /// Exposes IImageResult unchanged. Its CoClass attribute makes `new ImageResult()` instantiate
    /// ImageResultClass, so callers never name the class type directly.
    /// </summary>
    [ComImport, Guid("838DE9BB-5C8A-47B1-9DB8-B17EC7E08B1F"), CoClass(typeof(ImageResultClass))]
    public interface ImageResult : IImageResult
    {
    }
}
