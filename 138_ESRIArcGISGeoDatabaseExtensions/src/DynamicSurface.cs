// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Combines IDynamicSurface with ISurfaceIntersectionEvents_Event, so one reference reaches
    /// both; new DynamicSurface() creates a DynamicSurfaceClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("BEBAE14D-8C75-46D6-82E7-B33397BD9B62"), CoClass(typeof(DynamicSurfaceClass))]
    public interface DynamicSurface : IDynamicSurface, ISurfaceIntersectionEvents_Event
    {
    }
}
