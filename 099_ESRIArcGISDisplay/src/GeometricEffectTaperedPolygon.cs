// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface for GeometricEffectTaperedPolygonClass: new on this name creates that
    /// class, exposing the IGeometricEffect members.
    /// </summary>
    [ComImport, Guid("33F7F0AA-5C37-4F5B-8C18-034FAA68106F"), CoClass(typeof(GeometricEffectTaperedPolygonClass))]
    public interface GeometricEffectTaperedPolygon : IGeometricEffect
    {
    }
}
