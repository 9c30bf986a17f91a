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
    /// Wraps IRasterFunction in a memberless COM-imported interface. Constructing it with new is
    /// redirected by the CoClass attribute to SpectralConversionFunctionClass, typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("66DDDCB5-8DC4-4F47-8845-A05AACD639F2"), CoClass(typeof(SpectralConversionFunctionClass))]
    public interface SpectralConversionFunction : IRasterFunction
    {
    }
}
