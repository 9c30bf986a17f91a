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
    /// Adds no members of its own and exposes only IRasterFunctionArguments. Because of the CoClass
    /// attribute, `new ComputeChangeFunctionArguments()` creates a
    /// ComputeChangeFunctionArgumentsClass COM instance.
    /// </summary>
    [ComImport, Guid("4EF2CA31-5728-4134-BD37-4B603F5E6182"), CoClass(typeof(ComputeChangeFunctionArgumentsClass))]
    public interface ComputeChangeFunctionArguments : IRasterFunctionArguments
    {
    }
}
