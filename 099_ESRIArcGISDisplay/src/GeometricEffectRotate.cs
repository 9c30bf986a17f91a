// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Through CoClass, new GeometricEffectRotate() creates a GeometricEffectRotateClass. The only
    /// callable members are the inherited IGeometricEffect ones.
    /// </summary>
    [ComImport, Guid("48586118-666E-4B44-A45C-C5DB6FEF6673"), CoClass(typeof(GeometricEffectRotateClass))]
    public interface GeometricEffectRotate : IGeometricEffect
    {
    }
}
