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
    /// Declares PansharpeningFunction as an empty COM interface extending IRasterFunction; the
    /// CoClass attribute lets C# callers write new PansharpeningFunction() and receive a
    /// PansharpeningFunctionClass object.
    /// </summary>
    [ComImport, Guid("5B2323C4-2D94-4BBA-A547-8DA5EB293F0B"), CoClass(typeof(PansharpeningFunctionClass))]
    public interface PansharpeningFunction : IRasterFunction
    {
    }
}
