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
    /// Adds no members to IRasterFunction. The CoClass attribute turns `new DownsampleFunction()`
    /// into creating a DownsampleFunctionClass COM instance, which callers reach only through the
    /// IRasterFunction members.
    /// </summary>
    [ComImport, Guid("07E57ADD-5D2D-468B-9341-79270731949A"), CoClass(typeof(DownsampleFunctionClass))]
    public interface DownsampleFunction : IRasterFunction
    {
    }
}
