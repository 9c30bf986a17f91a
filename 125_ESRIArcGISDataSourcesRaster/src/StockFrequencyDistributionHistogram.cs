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
    /// Wraps IStockFrequencyDistributionHistogram in an empty COM-imported interface. Through its
    /// CoClass mapping, new StockFrequencyDistributionHistogram() creates a
    /// StockFrequencyDistributionHistogramClass object without callers naming that class.
    /// </summary>
    [ComImport, Guid("7572EA8F-C8DD-45FE-8E1D-7105AE0EF641"), CoClass(typeof(StockFrequencyDistributionHistogramClass))]
    public interface StockFrequencyDistributionHistogram : IStockFrequencyDistributionHistogram
    {
    }
}
