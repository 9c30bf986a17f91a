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
    /// Inherits IRasterFunctionArguments without additions; via CoClass, new
    /// RasterInfoFunctionArguments() produces a RasterInfoFunctionArgumentsClass instance typed as
    /// this interface.
    /// </summary>
    [ComImport, Guid("FD1846F4-1F13-4312-9621-CFE0777A38F2"), CoClass(typeof(RasterInfoFunctionArgumentsClass))]
    public interface RasterInfoFunctionArguments : IRasterFunctionArguments
    {
    }
}
