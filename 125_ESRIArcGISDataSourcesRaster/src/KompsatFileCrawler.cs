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
    /// The CoClass attribute maps "new KompsatFileCrawler()" to KompsatFileCrawlerClass. The
    /// interface adds no members beyond IDataSourceCrawler2.
    /// </summary>
    [ComImport, Guid("DBADF533-8EAD-4179-9C56-6B3C7DE4FA67"), CoClass(typeof(KompsatFileCrawlerClass))]
    public interface KompsatFileCrawler : IDataSourceCrawler2
    {
    }
}
