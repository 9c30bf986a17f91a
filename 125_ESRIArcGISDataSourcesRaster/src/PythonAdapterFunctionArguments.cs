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
    /// Declares PythonAdapterFunctionArguments as a COM interface that adds nothing to
    /// IRasterFunctionArguments; through its CoClass attribute, new
    /// PythonAdapterFunctionArguments() in C# creates a PythonAdapterFunctionArgumentsClass object.
    /// </summary>
    [ComImport, Guid("35D047B4-25FE-4293-B4FB-436429F8257F"), CoClass(typeof(PythonAdapterFunctionArgumentsClass))]
    public interface PythonAdapterFunctionArguments : IRasterFunctionArguments
    {
    }
}
