// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Pairs IMarkerPlacement with MarkerPlacementVariableAlongLineClass, so new
    /// MarkerPlacementVariableAlongLine() creates that class; the interface declares nothing beyond
    /// what IMarkerPlacement has.
    /// </summary>
    [ComImport, Guid("7694B41C-EAA4-463F-8CF1-5C8B54A81D24"), CoClass(typeof(MarkerPlacementVariableAlongLineClass))]
    public interface MarkerPlacementVariableAlongLine : IMarkerPlacement
    {
    }
}
