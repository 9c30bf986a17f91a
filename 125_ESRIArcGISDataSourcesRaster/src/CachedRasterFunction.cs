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
    /// Declares a COM-imported interface that adds no members to IRasterFunction. Its CoClass
    /// attribute makes `new CachedRasterFunction()` create a CachedRasterFunctionClass instance,
    /// typed as this interface.
    /// </summary>
    [ComImport, Guid("F1BB3194-A69E-413A-BD5D-55CF9B1A1874"), CoClass(typeof(CachedRasterFunctionClass))]
    public interface CachedRasterFunction : IRasterFunction
    {
    }
}
