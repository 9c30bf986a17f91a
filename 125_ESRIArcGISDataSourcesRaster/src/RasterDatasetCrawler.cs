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
    /// Empty COM interface deriving from IDataSourceCrawler, so it offers only IDataSourceCrawler
    /// members; new RasterDatasetCrawler() yields a RasterDatasetCrawlerClass object through
    /// CoClass.
    /// </summary>
    [ComImport, Guid("17F8ED07-7107-43F3-A41C-DA98A07CEA7D"), CoClass(typeof(RasterDatasetCrawlerClass))]
    public interface RasterDatasetCrawler : IDataSourceCrawler
    {
    }
}
