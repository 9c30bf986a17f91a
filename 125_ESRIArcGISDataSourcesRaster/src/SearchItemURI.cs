// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares an empty COM-imported interface over IItemURI. Because of the CoClass attribute, C#
    /// code can write new SearchItemURI() and receive a SearchItemURIClass instance.
    /// </summary>
    [ComImport, Guid("06AB1A85-5397-4748-961D-32A54CD21B11"), CoClass(typeof(SearchItemURIClass))]
    public interface SearchItemURI : IItemURI
    {
    }
}
