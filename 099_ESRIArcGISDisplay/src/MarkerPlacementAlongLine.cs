// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementAlongLineClass, so new MarkerPlacementAlongLine()
    /// creates that class and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("37DE5C8F-1D71-4154-BB65-6D5FBC0D90E2"), CoClass(typeof(MarkerPlacementAlongLineClass))]
    public interface MarkerPlacementAlongLine : IMarkerPlacement
    {
    }
}
