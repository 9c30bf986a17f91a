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
    /// Declares PredictUsingRegressionFunction as an empty COM interface extending IRasterFunction;
    /// the CoClass attribute means new PredictUsingRegressionFunction() in C# creates a
    /// PredictUsingRegressionFunctionClass instance behind it.
    /// </summary>
    [ComImport, Guid("580424B5-AE08-498D-9F11-11AE6D9CA5BD"), CoClass(typeof(PredictUsingRegressionFunctionClass))]
    public interface PredictUsingRegressionFunction : IRasterFunction
    {
    }
}
