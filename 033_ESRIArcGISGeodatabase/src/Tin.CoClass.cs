// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Joins IDataset with ISurfaceIntersectionEvents_Event so both are reachable from one
    /// reference; `new Tin()` creates a TinClass via the CoClass attribute.
    /// </summary>
    [ComImport, Guid("CF36081C-9451-4DB8-AAEE-A49107A8B354"), CoClass(typeof(TinClass))]
    public interface Tin : IDataset, ISurfaceIntersectionEvents_Event
    {
    }
}
