// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares nothing of its own beyond IGeometricEffect. Constructing it with new produces the
    /// GeometricEffectDashClass given in CoClass.
    /// </summary>
    [ComImport, Guid("273A0F0A-0BDE-4216-886E-12E87B1C9AE8"), CoClass(typeof(GeometricEffectDashClass))]
    public interface GeometricEffectDash : IGeometricEffect
    {
    }
}
