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
    /// Adds no members to IRasterFunctionArguments. Because of the CoClass attribute, `new
    /// GeometricMedianFunctionArguments()` creates a GeometricMedianFunctionArgumentsClass COM
    /// instance, which callers reach only through the inherited argument members.
    /// </summary>
    [ComImport, Guid("1228913F-714D-4C85-9872-4ADE01A5B7BC"), CoClass(typeof(GeometricMedianFunctionArgumentsClass))]
    public interface GeometricMedianFunctionArguments : IRasterFunctionArguments
    {
    }
}
