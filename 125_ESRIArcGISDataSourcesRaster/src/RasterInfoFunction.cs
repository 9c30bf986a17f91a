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
    /// Function interface with an empty body that inherits IRasterFunction; new
    /// RasterInfoFunction() creates RasterInfoFunctionClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("24BAD764-DACB-4964-9529-819B7E65CC7B"), CoClass(typeof(RasterInfoFunctionClass))]
    public interface RasterInfoFunction : IRasterFunction
    {
    }
}
