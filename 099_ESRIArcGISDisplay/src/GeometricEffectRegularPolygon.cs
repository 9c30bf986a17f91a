// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new GeometricEffectRegularPolygon() resolves to GeometricEffectRegularPolygonClass through
    /// CoClass. No members are added to IGeometricEffect here.
    /// </summary>
    [ComImport, Guid("354728C3-701D-433D-B6AD-677AD98F457D"), CoClass(typeof(GeometricEffectRegularPolygonClass))]
    public interface GeometricEffectRegularPolygon : IGeometricEffect
    {
    }
}
