// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Writing new LasToRasterFunction() builds a LasToRasterFunctionClass and exposes it as a
    /// raster function through the IRasterFunction members it inherits.
    /// </summary>
    [ComImport, Guid("F6A5F551-A54C-454F-83EA-F5DA3C2B0362"), CoClass(typeof(LasToRasterFunctionClass))]
    public interface LasToRasterFunction : ESRI.ArcGIS.DataSourcesRaster.IRasterFunction
    {
    }
}
