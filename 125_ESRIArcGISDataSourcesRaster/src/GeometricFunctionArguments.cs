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
    /// Adds no members to IRasterFunctionArguments. The CoClass attribute means `new
    /// GeometricFunctionArguments()` creates a GeometricFunctionArgumentsClass COM instance, typed
    /// as this interface, without the caller naming the class.
    /// </summary>
    [ComImport, Guid("91FB4125-2431-4D95-86BF-5DAB1573141D"), CoClass(typeof(GeometricFunctionArgumentsClass))]
    public interface GeometricFunctionArguments : IRasterFunctionArguments
    {
    }
}
