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
    /// Inherits IDataSourceCrawler rather than IDataSourceCrawler2 and adds nothing. The CoClass
    /// attribute lets new TableCrawler() create a TableCrawlerClass object.
    /// </summary>
    [ComImport, Guid("6FBD5A8D-4453-45DB-AC6B-8748FA81BDA7"), CoClass(typeof(TableCrawlerClass))]
    public interface TableCrawler : IDataSourceCrawler
    {
    }
}
