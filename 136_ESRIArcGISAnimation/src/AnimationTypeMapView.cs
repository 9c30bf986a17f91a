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
    /// new AnimationTypeMapView() creates AnimationTypeMapViewClass through CoClass. The object is
    /// reached through IAGAnimationType.
    /// </summary>
    [ComImport, Guid("7996CD70-B22B-432C-BEBA-D04FAC048B0F"), CoClass(typeof(AnimationTypeMapViewClass))]
    public interface AnimationTypeMapView : IAGAnimationType
    {
    }
}
