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
    /// Declares PixelBlockCursor as a COM interface adding no members to IPixelBlockCursor; through
    /// its CoClass attribute, new PixelBlockCursor() in C# creates a PixelBlockCursorClass object.
    /// </summary>
    [ComImport, Guid("64BC7D53-C2CA-4E22-929E-47A574B537A4"), CoClass(typeof(PixelBlockCursorClass))]
    public interface PixelBlockCursor : IPixelBlockCursor
    {
    }
}
