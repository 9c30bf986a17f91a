// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// Adds nothing to IAGKeyframe; the CoClass attribute lets C# write new MapViewKeyframe(),
    /// which creates a MapViewKeyframeClass typed as this interface.
    /// </summary>
    [ComImport, Guid("5C7260EA-C4E4-4BF2-AA60-EC7B16631862"), CoClass(typeof(MapViewKeyframeClass))]
    public interface MapViewKeyframe : IAGKeyframe
    {
    }
}
