// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Adds no members to IFeatureCursorBuffer. Its CoClass attribute maps new
    /// FeatureCursorBuffer() to creating FeatureCursorBufferClass.
    /// </summary>
    [ComImport, Guid("19422013-E540-41B1-994A-788898E33FE8"), CoClass(typeof(FeatureCursorBufferClass))]
    public interface FeatureCursorBuffer : IFeatureCursorBuffer
    {
    }
}
