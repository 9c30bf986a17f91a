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
    /// Declares an empty COM-imported interface over IDataSourceCrawler2. The CoClass attribute
    /// lets new Spot6FileCrawler() create a Spot6FileCrawlerClass object for callers.
    /// </summary>
    [ComImport, Guid("3153548C-0A9B-4C77-8D17-4B136DFE579B"), CoClass(typeof(Spot6FileCrawlerClass))]
    public interface Spot6FileCrawler : IDataSourceCrawler2
    {
    }
}
