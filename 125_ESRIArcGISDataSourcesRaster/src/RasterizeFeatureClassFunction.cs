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
    /// Function interface that inherits only IRasterFunction; new RasterizeFeatureClassFunction()
    /// creates RasterizeFeatureClassFunctionClass via CoClass and exposes it through the
    /// IRasterFunction members.
    /// </summary>
    [ComImport, Guid("4885CB6B-CD58-443C-AD45-728A97948F85"), CoClass(typeof(RasterizeFeatureClassFunctionClass))]
    public interface RasterizeFeatureClassFunction : IRasterFunction
    {
    }
}
