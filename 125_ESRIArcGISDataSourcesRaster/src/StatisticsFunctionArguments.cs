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
    /// Declares an empty COM-imported interface inheriting IRasterFunctionArguments. The CoClass
    /// attribute redirects new StatisticsFunctionArguments() to creation of a
    /// StatisticsFunctionArgumentsClass instance through interop.
    /// </summary>
    [ComImport, Guid("C54E28DA-C971-44F9-85A2-CA2ABCD64BCC"), CoClass(typeof(StatisticsFunctionArgumentsClass))]
    public interface StatisticsFunctionArguments : IRasterFunctionArguments
    {
    }
}
