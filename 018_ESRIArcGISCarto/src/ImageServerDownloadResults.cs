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
    /// Creatable alias for IImageServerDownloadResults. The CoClass attribute routes `new
    /// ImageServerDownloadResults()` to ImageServerDownloadResultsClass, and the empty body adds
    /// nothing beyond the inherited members.
    /// </summary>
    [ComImport, Guid("F1780C17-5FBC-4106-9D55-A06450DB52F4"), CoClass(typeof(ImageServerDownloadResultsClass))]
    public interface ImageServerDownloadResults : IImageServerDownloadResults
    {
    }
}
