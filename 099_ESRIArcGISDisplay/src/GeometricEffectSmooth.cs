// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// new GeometricEffectSmooth() yields a GeometricEffectSmoothClass via CoClass. The object is
    /// usable wherever an IGeometricEffect reference is accepted.
    /// </summary>
    [ComImport, Guid("DE0D38C2-5E29-43D6-89D5-35F392792634"), CoClass(typeof(GeometricEffectSmoothClass))]
    public interface GeometricEffectSmooth : IGeometricEffect
    {
    }
}
