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
    /// Declares RGB32PixelResampler as a COM interface adding no members to IPixelResampler;
    /// through its CoClass attribute, new RGB32PixelResampler() in C# creates an
    /// RGB32PixelResamplerClass instance.
    /// </summary>
    [ComImport, Guid("81437CA0-C1D1-44AB-BF14-A4FAD9BB224A"), CoClass(typeof(RGB32PixelResamplerClass))]
    public interface RGB32PixelResampler : IPixelResampler
    {
    }
}
