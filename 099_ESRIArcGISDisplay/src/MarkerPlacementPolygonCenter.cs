// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementPolygonCenterClass, so new
    /// MarkerPlacementPolygonCenter() creates that class and returns it typed as this empty
    /// interface.
    /// </summary>
    [ComImport, Guid("5EB65EBA-8779-4576-86E7-E685CFF12D7E"), CoClass(typeof(MarkerPlacementPolygonCenterClass))]
    public interface MarkerPlacementPolygonCenter : IMarkerPlacement
    {
    }
}
