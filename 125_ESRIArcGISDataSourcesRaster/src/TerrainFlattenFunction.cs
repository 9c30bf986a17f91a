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
    /// Exposes IRasterFunction through a COM-imported interface adding no members. Its CoClass
    /// attribute makes new TerrainFlattenFunction() instantiate TerrainFlattenFunctionClass behind
    /// this interface type.
    /// </summary>
    [ComImport, Guid("77444040-7CC4-4925-A79E-BEEC387ACB02"), CoClass(typeof(TerrainFlattenFunctionClass))]
    public interface TerrainFlattenFunction : IRasterFunction
    {
    }
}
