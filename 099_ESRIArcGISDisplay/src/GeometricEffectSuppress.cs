// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The body is empty, so only IGeometricEffect members apply. CoClass sends new
    /// GeometricEffectSuppress() to GeometricEffectSuppressClass.
    /// </summary>
    [ComImport, Guid("708DE657-90F0-407C-9499-1D3BB0D955F6"), CoClass(typeof(GeometricEffectSuppressClass))]
    public interface GeometricEffectSuppress : IGeometricEffect
    {
    }
}
