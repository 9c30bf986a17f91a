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
    /// Wraps IRasterFunction in a memberless COM-imported interface. Because of CoClass, new
    /// ThresholdFunction() creates a ThresholdFunctionClass instance through interop.
    /// </summary>
    [ComImport, Guid("65B5559E-2BF7-411B-9B8D-780617553F56"), CoClass(typeof(ThresholdFunctionClass))]
    public interface ThresholdFunction : IRasterFunction
    {
    }
}
