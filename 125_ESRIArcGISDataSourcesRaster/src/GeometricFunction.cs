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
    /// Adds no members to IRasterFunction. Because of the CoClass attribute, `new
    /// GeometricFunction()` creates a GeometricFunctionClass COM object, which callers reach only
    /// through the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("112BCD6A-73A4-4632-ADA6-79AB74447435"), CoClass(typeof(GeometricFunctionClass))]
    public interface GeometricFunction : IRasterFunction
    {
    }
}
