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
    /// COM interface adding nothing to IScientificDataCrawler; new ScientificDataCrawler() creates
    /// ScientificDataCrawlerClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("C94D7D60-1EC5-4A19-B866-7A8DEFFBB30B"), CoClass(typeof(ScientificDataCrawlerClass))]
    public interface ScientificDataCrawler : IScientificDataCrawler
    {
    }
}
