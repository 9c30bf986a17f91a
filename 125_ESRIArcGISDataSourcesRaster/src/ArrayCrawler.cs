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
    /// new ArrayCrawler() creates an ArrayCrawlerClass, seen only through IDataSourceCrawler, since
    /// this interface declares no members of its own.
    /// </summary>
    [ComImport, Guid("B4E160DC-4D95-42B2-8D34-DAA19381B871"), CoClass(typeof(ArrayCrawlerClass))]
    public interface ArrayCrawler : IDataSourceCrawler
    {
    }
}
