// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementAtExtremitiesClass, so new
    /// MarkerPlacementAtExtremities() creates that class and returns it typed as this empty
    /// interface.
    /// </summary>
    [ComImport, Guid("B7468DE4-8DC4-4BCC-9B42-CDBC9B6BAE94"), CoClass(typeof(MarkerPlacementAtExtremitiesClass))]
    public interface MarkerPlacementAtExtremities : IMarkerPlacement
    {
    }
}
