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
    /// Declares MultidimensionalFilterFunction as an empty COM interface extending IRasterFunction;
    /// the CoClass attribute means new MultidimensionalFilterFunction() in C# creates a
    /// MultidimensionalFilterFunctionClass instance behind it.
    /// </summary>
    [ComImport, Guid("FB2AE07C-CA7D-4EAA-93C2-E32233830E1A"), CoClass(typeof(MultidimensionalFilterFunctionClass))]
    public interface MultidimensionalFilterFunction : IRasterFunction
    {
    }
}
