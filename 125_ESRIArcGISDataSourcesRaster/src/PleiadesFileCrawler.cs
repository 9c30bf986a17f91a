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
    /// Declares PleiadesFileCrawler as an empty COM interface over IDataSourceCrawler2; the CoClass
    /// attribute lets C# callers write new PleiadesFileCrawler() and receive a
    /// PleiadesFileCrawlerClass object.
    /// </summary>
    [ComImport, Guid("3CA92501-AB5E-40AF-9AEB-7B5BB6840F50"), CoClass(typeof(PleiadesFileCrawlerClass))]
    public interface PleiadesFileCrawler : IDataSourceCrawler2
    {
    }
}
