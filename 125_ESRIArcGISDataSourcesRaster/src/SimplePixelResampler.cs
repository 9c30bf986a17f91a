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
    /// Inherits ISimplePixelResampler without adding members. Marked ComImport with a CoClass of
    /// SimplePixelResamplerClass, so new SimplePixelResampler() constructs that class and hands
    /// back this interface.
    /// </summary>
    [ComImport, Guid("E766F920-1B97-4E19-9BA8-3AC2DA5F6561"), CoClass(typeof(SimplePixelResamplerClass))]
    public interface SimplePixelResampler : ISimplePixelResampler
    {
    }
}
