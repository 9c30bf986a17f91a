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
    /// Adds nothing to IAGKeyframe; CoClass makes new TimeLayerKeyframe() create a
    /// TimeLayerKeyframeClass, so callers get keyframe members without naming the class.
    /// </summary>
    [ComImport, Guid("FEB29266-8BC5-4E10-916D-BDAA83716576"), CoClass(typeof(TimeLayerKeyframeClass))]
    public interface TimeLayerKeyframe : IAGKeyframe
    {
    }
}
