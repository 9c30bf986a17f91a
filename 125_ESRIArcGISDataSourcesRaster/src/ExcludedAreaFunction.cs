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
    /// Adds no members to IRasterFunction. The CoClass attribute makes `new ExcludedAreaFunction()`
    /// instantiate ExcludedAreaFunctionClass, and callers use the resulting COM object through the
    /// inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("E7F36B38-96E9-47FD-9743-AD50FFF8278F"), CoClass(typeof(ExcludedAreaFunctionClass))]
    public interface ExcludedAreaFunction : IRasterFunction
    {
    }
}
