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
    /// Declares PixelBlock as an empty COM interface over IPixelBlock; the CoClass attribute lets
    /// new PixelBlock() in C# construct a PixelBlockClass object behind the interface.
    /// </summary>
    [ComImport, Guid("3424F3C5-908E-4762-AFB6-68C2A39C84C2"), CoClass(typeof(PixelBlockClass))]
    public interface PixelBlock : IPixelBlock
    {
    }
}
