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
    /// Declares an empty COM-imported interface inheriting IRasterFunction. The CoClass attribute
    /// makes the expression new ShadedReliefFunction() instantiate ShadedReliefFunctionClass behind
    /// the interface type.
    /// </summary>
    [ComImport, Guid("FB3CFAA3-4399-4328-BCAD-57DB86596CE0"), CoClass(typeof(ShadedReliefFunctionClass))]
    public interface ShadedReliefFunction : IRasterFunction
    {
    }
}
