// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Like LayerKeyframe, it only inherits IKeyframe. The CoClass attribute turns new
    /// SceneKeyframe() into creation of SceneKeyframeClass.
    /// </summary>
    [ComImport, Guid("2B6EA213-E6E1-4863-9A2C-6BF9D0B576AD"), CoClass(typeof(SceneKeyframeClass))]
    public interface SceneKeyframe : ESRI.ArcGIS.Analyst3D.IKeyframe
    {
    }
}
