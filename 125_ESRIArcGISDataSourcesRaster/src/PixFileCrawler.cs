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
    /// Declares PixFileCrawler as a COM interface that adds nothing to IDataSourceCrawler2; through
    /// its CoClass attribute, new PixFileCrawler() in C# creates a PixFileCrawlerClass object.
    /// </summary>
    [ComImport, Guid("6413BC59-23BC-4511-95E8-B4260991BBBC"), CoClass(typeof(PixFileCrawlerClass))]
    public interface PixFileCrawler : IDataSourceCrawler2
    {
    }
}
