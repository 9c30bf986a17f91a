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
    /// Empty interop interface over IRasterFunctionArguments; CoClass maps new
    /// RasterizeFeatureClassFunctionArguments() to the creation of
    /// RasterizeFeatureClassFunctionArgumentsClass, which is returned as this interface.
    /// </summary>
    [ComImport, Guid("AF8F57CE-0878-4A99-B97A-A9BE3B44A5FC"), CoClass(typeof(RasterizeFeatureClassFunctionArgumentsClass))]
    public interface RasterizeFeatureClassFunctionArguments : IRasterFunctionArguments
    {
    }
}
