// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass ties new GeometricEffectCut() to GeometricEffectCutClass. Callers reach the object
    /// only through the inherited IGeometricEffect members.
    /// </summary>
    [ComImport, Guid("78599149-EEC9-437F-9A77-C8FF23D991FF"), CoClass(typeof(GeometricEffectCutClass))]
    public interface GeometricEffectCut : IGeometricEffect
    {
    }
}
