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
    /// CoClass makes new AnimationTypeTime() create AnimationTypeTimeClass. Its members are those
    /// of IAGAnimationType.
    /// </summary>
    [ComImport, Guid("8A2CFF75-5930-4614-A79A-6D528DE47C35"), CoClass(typeof(AnimationTypeTimeClass))]
    public interface AnimationTypeTime : IAGAnimationType
    {
    }
}
