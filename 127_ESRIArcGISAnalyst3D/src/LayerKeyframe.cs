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
    /// Shares the IKeyframe base with SceneKeyframe and differs only by GUID and CoClass. new
    /// LayerKeyframe() builds LayerKeyframeClass.
    /// </summary>
    [ComImport, Guid("8028EC27-181C-44FF-B316-C427F8319510"), CoClass(typeof(LayerKeyframeClass))]
    public interface LayerKeyframe : ESRI.ArcGIS.Analyst3D.IKeyframe
    {
    }
}
