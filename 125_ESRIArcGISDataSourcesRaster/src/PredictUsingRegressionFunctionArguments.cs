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
    /// Declares PredictUsingRegressionFunctionArguments as a COM interface adding no members to
    /// IRasterFunctionArguments; through its CoClass attribute, new
    /// PredictUsingRegressionFunctionArguments() in C# creates a
    /// PredictUsingRegressionFunctionArgumentsClass object behind the interface.
    /// </summary>
    [ComImport, Guid("51DC016D-5F00-4384-BB08-AFD65BD3EA47"), CoClass(typeof(PredictUsingRegressionFunctionArgumentsClass))]
    public interface PredictUsingRegressionFunctionArguments : IRasterFunctionArguments
    {
    }
}
