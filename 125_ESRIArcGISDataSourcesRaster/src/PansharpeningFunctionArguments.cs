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
    /// Declares PansharpeningFunctionArguments as a COM interface adding no members to
    /// IRasterFunctionArguments; through its CoClass attribute, new
    /// PansharpeningFunctionArguments() in C# creates a PansharpeningFunctionArgumentsClass
    /// instance.
    /// </summary>
    [ComImport, Guid("3D4FC69F-268D-42AC-986C-84C916E3E118"), CoClass(typeof(PansharpeningFunctionArgumentsClass))]
    public interface PansharpeningFunctionArguments : IRasterFunctionArguments
    {
    }
}
