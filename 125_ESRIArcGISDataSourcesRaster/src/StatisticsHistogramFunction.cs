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
    /// Exposes IRasterFunction as a COM-imported interface with no members. Its CoClass attribute
    /// makes new StatisticsHistogramFunction() construct StatisticsHistogramFunctionClass behind
    /// this interface type.
    /// </summary>
    [ComImport, Guid("B17240BC-C729-481B-A616-F7E4B97A636A"), CoClass(typeof(StatisticsHistogramFunctionClass))]
    public interface StatisticsHistogramFunction : IRasterFunction
    {
    }
}
