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
    /// Adds no members beyond IRasterFunction. The CoClass attribute makes `new
    /// GrayscaleFunction()` create a GrayscaleFunctionClass COM instance, which callers use only
    /// through the inherited IRasterFunction members.
    /// </summary>
    [ComImport, Guid("7C81A143-5ACA-48C9-84D1-A41C92E7F24E"), CoClass(typeof(GrayscaleFunctionClass))]
    public interface GrayscaleFunction : IRasterFunction
    {
    }
}
