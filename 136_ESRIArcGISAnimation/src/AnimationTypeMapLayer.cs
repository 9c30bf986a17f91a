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
    /// CoClass lets new AnimationTypeMapLayer() create AnimationTypeMapLayerClass. The object is
    /// used through IAGAnimationType.
    /// </summary>
    [ComImport, Guid("772A4143-CCD1-432C-A9A6-96EB5434FAFD"), CoClass(typeof(AnimationTypeMapLayerClass))]
    public interface AnimationTypeMapLayer : IAGAnimationType
    {
    }
}
