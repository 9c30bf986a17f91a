// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementRandomAlongLineClass, so new
    /// MarkerPlacementRandomAlongLine() creates that class; the interface declares nothing beyond
    /// what IMarkerPlacement has.
    /// </summary>
    [ComImport, Guid("E6A3DA42-776C-4F8D-BA24-A522F198C41F"), CoClass(typeof(MarkerPlacementRandomAlongLineClass))]
    public interface MarkerPlacementRandomAlongLine : IMarkerPlacement
    {
    }
}
