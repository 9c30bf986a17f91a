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
    /// Declares PythonAdapterFunction as an empty COM interface over IRasterFunction; the CoClass
    /// attribute lets C# callers write new PythonAdapterFunction() and receive a
    /// PythonAdapterFunctionClass instance.
    /// </summary>
    [ComImport, Guid("1A2F5E7D-D69F-4A2A-90F9-3222447386D3"), CoClass(typeof(PythonAdapterFunctionClass))]
    public interface PythonAdapterFunction : IRasterFunction
    {
    }
}
