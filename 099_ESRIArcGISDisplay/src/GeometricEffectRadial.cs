// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An IGeometricEffect-derived coclass interface. Thanks to CoClass, the expression new
    /// GeometricEffectRadial() creates a GeometricEffectRadialClass object.
    /// </summary>
    [ComImport, Guid("31AAB493-6614-4136-ADD3-49538C620E4B"), CoClass(typeof(GeometricEffectRadialClass))]
    public interface GeometricEffectRadial : IGeometricEffect
    {
    }
}
