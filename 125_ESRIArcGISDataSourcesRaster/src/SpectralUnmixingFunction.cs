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
    /// Exposes IRasterFunction through a COM-imported interface adding no members. The CoClass
    /// attribute makes new SpectralUnmixingFunction() instantiate SpectralUnmixingFunctionClass via
    /// COM interop.
    /// </summary>
    [ComImport, Guid("EFBE4140-5CD3-414D-8EBB-24C8B7485EC4"), CoClass(typeof(SpectralUnmixingFunctionClass))]
    public interface SpectralUnmixingFunction : IRasterFunction
    {
    }
}
