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
    /// Inherits IMapServerLegendPatch and names MapServerLegendPatchClass as CoClass, letting new
    /// MapServerLegendPatch() build that class; the interface itself adds no members.
    /// </summary>
    [ComImport, Guid("816710C7-2187-4A84-91DA-717998FC585C"), CoClass(typeof(MapServerLegendPatchClass))]
    public interface MapServerLegendPatch : IMapServerLegendPatch
    {
    }
}
