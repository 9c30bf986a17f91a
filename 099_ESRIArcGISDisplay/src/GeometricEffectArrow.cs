// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new GeometricEffectArrow() creates a GeometricEffectArrowClass through CoClass. The result
    /// can be stored or passed anywhere an IGeometricEffect is expected.
    /// </summary>
    [ComImport, Guid("FF14C1C2-1CD2-4990-A7CE-56313C76807E"), CoClass(typeof(GeometricEffectArrowClass))]
    public interface GeometricEffectArrow : IGeometricEffect
    {
    }
}
