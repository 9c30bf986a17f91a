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
    /// Inherits IDataSourceCrawler2 without adding members. Its CoClass link means new
    /// SuperViewFileCrawler() constructs a SuperViewFileCrawlerClass object and returns it as this
    /// interface.
    /// </summary>
    [ComImport, Guid("32A91F16-68E8-415D-B514-974BBB5B3BE9"), CoClass(typeof(SuperViewFileCrawlerClass))]
    public interface SuperViewFileCrawler : IDataSourceCrawler2
    {
    }
}
