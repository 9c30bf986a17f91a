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
    /// CoClass makes new AGAnimationTrackContainer() create AGAnimationTrackContainerClass. The
    /// members exposed are those of IAGAnimationTracks, as the declaration stands.
    /// </summary>
    [ComImport, Guid("11F7AFE2-DCF2-40CF-BC1D-75F12DC44D56"), CoClass(typeof(AGAnimationTrackContainerClass))]
    public interface AGAnimationTrackContainer : IAGAnimationTracks
    {
    }
}
