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
    /// Adds nothing to IAGKeyframe; through the CoClass attribute, new MapLayerKeyframe() in C#
    /// creates a MapLayerKeyframeClass and hands back this interface.
    /// </summary>
    [ComImport, Guid("467033E8-DE10-482D-9184-15C304A183C7"), CoClass(typeof(MapLayerKeyframeClass))]
    public interface MapLayerKeyframe : IAGKeyframe
    {
    }
}
