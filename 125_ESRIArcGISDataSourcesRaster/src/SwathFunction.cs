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
    /// Wraps IRasterFunction in a memberless COM-imported interface. The CoClass attribute turns
    /// new SwathFunction() into creation of a SwathFunctionClass through interop.
    /// </summary>
    [ComImport, Guid("B968BD69-7588-42E8-BD30-C2EAB6AE6887"), CoClass(typeof(SwathFunctionClass))]
    public interface SwathFunction : IRasterFunction
    {
    }
}
