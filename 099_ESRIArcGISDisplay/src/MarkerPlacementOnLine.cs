// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementOnLineClass, so new MarkerPlacementOnLine()
    /// creates that class and returns it typed as this empty interface.
    /// </summary>
    [ComImport, Guid("E120ED8F-F5F0-4FAD-8477-287A9C1A04DA"), CoClass(typeof(MarkerPlacementOnLineClass))]
    public interface MarkerPlacementOnLine : IMarkerPlacement
    {
    }
}
