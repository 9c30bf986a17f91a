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
    /// Inherits IRasterFunction with an empty body; new S1ThermalNoiseRemovalFunction() creates
    /// S1ThermalNoiseRemovalFunctionClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("EB5BE251-AEBC-416B-A6C3-50CA3AE741F2"), CoClass(typeof(S1ThermalNoiseRemovalFunctionClass))]
    public interface S1ThermalNoiseRemovalFunction : IRasterFunction
    {
    }
}
