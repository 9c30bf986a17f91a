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
    /// Wraps IRasterFunction in a memberless COM-imported interface. Because of CoClass, new
    /// StatisticsFunction() instantiates StatisticsFunctionClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("F1719117-24F9-4285-B161-B2232438BD89"), CoClass(typeof(StatisticsFunctionClass))]
    public interface StatisticsFunction : IRasterFunction
    {
    }
}
