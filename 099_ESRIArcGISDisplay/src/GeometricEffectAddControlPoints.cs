// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Inherits every member from IGeometricEffect and declares none. CoClass lets new
    /// GeometricEffectAddControlPoints() create a GeometricEffectAddControlPointsClass.
    /// </summary>
    [ComImport, Guid("0154D34A-4E4F-4435-B39F-515CD5EB6AFE"), CoClass(typeof(GeometricEffectAddControlPointsClass))]
    public interface GeometricEffectAddControlPoints : IGeometricEffect
    {
    }
}
