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
    /// Exposes only the inherited IRasterFunctionArguments members. Because of its CoClass
    /// attribute, `new CachedRasterFunctionArguments()` creates a
    /// CachedRasterFunctionArgumentsClass object, which callers use through this interface.
    /// </summary>
    [ComImport, Guid("18D2DFF2-B430-48FF-B540-FFCBC9FCB3BC"), CoClass(typeof(CachedRasterFunctionArgumentsClass))]
    public interface CachedRasterFunctionArguments : IRasterFunctionArguments
    {
    }
}
