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
    /// Declares a memberless COM-imported interface over IStatsHistogram. The CoClass attribute
    /// lets callers write new StatsHistogram() and receive a StatsHistogramClass instance.
    /// </summary>
    [ComImport, Guid("BD072279-0A1B-45C8-9ED0-97FC81B2CCE9"), CoClass(typeof(StatsHistogramClass))]
    public interface StatsHistogram : IStatsHistogram
    {
    }
}
