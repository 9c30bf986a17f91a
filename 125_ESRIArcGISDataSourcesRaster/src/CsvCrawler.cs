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
    /// Adds no members to IDataSourceCrawler. The CoClass attribute makes `new CsvCrawler()` create
    /// a CsvCrawlerClass COM instance, which callers reach through the inherited IDataSourceCrawler
    /// members.
    /// </summary>
    [ComImport, Guid("7722CD57-3B27-4BF0-BAE6-E82A7CA6718E"), CoClass(typeof(CsvCrawlerClass))]
    public interface CsvCrawler : IDataSourceCrawler
    {
    }
}
