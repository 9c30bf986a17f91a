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
    /// Adds nothing to IRasterXformer; ComImport gives it the listed GUID as its COM identity, and
    /// new RasterXformer() creates RasterXformerClass.
    /// </summary>
    [ComImport, Guid("9E27BC64-A4A3-4FC3-9C0E-1B340A2E8894"), CoClass(typeof(RasterXformerClass))]
    public interface RasterXformer : IRasterXformer
    {
    }
}
