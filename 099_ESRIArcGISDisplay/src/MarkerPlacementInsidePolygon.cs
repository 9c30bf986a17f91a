// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementInsidePolygonClass, so new
    /// MarkerPlacementInsidePolygon() creates that class and returns it typed as this empty
    /// interface.
    /// </summary>
    [ComImport, Guid("D3E98B82-79D5-4C37-9A27-7843F93AEE3A"), CoClass(typeof(MarkerPlacementInsidePolygonClass))]
    public interface MarkerPlacementInsidePolygon : IMarkerPlacement
    {
    }
}
