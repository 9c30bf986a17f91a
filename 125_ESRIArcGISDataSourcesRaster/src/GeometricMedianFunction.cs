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
    /// Adds no members beyond IRasterFunction. The CoClass attribute turns `new
    /// GeometricMedianFunction()` into creating a GeometricMedianFunctionClass COM object, which
    /// callers use through the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("B24C0B9B-EFC2-4BF0-86C3-FF0CBD4F9130"), CoClass(typeof(GeometricMedianFunctionClass))]
    public interface GeometricMedianFunction : IRasterFunction
    {
    }
}
