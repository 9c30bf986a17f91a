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
    /// Declares MultidimensionalFilterFunctionArguments as a COM interface adding no members to
    /// IRasterFunctionArguments; through its CoClass attribute, new
    /// MultidimensionalFilterFunctionArguments() in C# creates a
    /// MultidimensionalFilterFunctionArgumentsClass object behind the interface.
    /// </summary>
    [ComImport, Guid("C7F179BD-7769-4292-9101-1C3C247B68FD"), CoClass(typeof(MultidimensionalFilterFunctionArgumentsClass))]
    public interface MultidimensionalFilterFunctionArguments : IRasterFunctionArguments
    {
    }
}
