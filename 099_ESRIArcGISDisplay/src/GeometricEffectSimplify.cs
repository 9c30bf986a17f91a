// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Extends IGeometricEffect without adding anything. CoClass maps new GeometricEffectSimplify()
    /// to a fresh GeometricEffectSimplifyClass instance.
    /// </summary>
    [ComImport, Guid("3E2D62D8-203A-4AC0-A1DD-DE343A792D77"), CoClass(typeof(GeometricEffectSimplifyClass))]
    public interface GeometricEffectSimplify : IGeometricEffect
    {
    }
}
