// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty interface over IGeometricEffect. CoClass makes new GeometricEffectReverse()
    /// instantiate GeometricEffectReverseClass and return it typed as this interface.
    /// </summary>
    [ComImport, Guid("F76008E1-36E4-4786-89DC-8B8210373982"), CoClass(typeof(GeometricEffectReverseClass))]
    public interface GeometricEffectReverse : IGeometricEffect
    {
    }
}
