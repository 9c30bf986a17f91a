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
    /// Adds no members to IRasterFunction. The CoClass attribute turns `new
    /// ComputeChangeFunction()` into creating a ComputeChangeFunctionClass COM object, so callers
    /// never need to name that class directly.
    /// </summary>
    [ComImport, Guid("A3039D84-8041-48BB-9EA6-1764B31493D6"), CoClass(typeof(ComputeChangeFunctionClass))]
    public interface ComputeChangeFunction : IRasterFunction
    {
    }
}
