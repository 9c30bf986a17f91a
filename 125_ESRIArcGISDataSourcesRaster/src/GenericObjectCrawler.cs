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
    /// Adds no members to IDataSourceCrawler. The CoClass attribute lets `new
    /// GenericObjectCrawler()` create a GenericObjectCrawlerClass COM object, which callers then
    /// use through the inherited IDataSourceCrawler members.
    /// </summary>
    [ComImport, Guid("5BC2F3D3-DD11-4C15-8DF4-030A767EEB6C"), CoClass(typeof(GenericObjectCrawlerClass))]
    public interface GenericObjectCrawler : IDataSourceCrawler
    {
    }
}
