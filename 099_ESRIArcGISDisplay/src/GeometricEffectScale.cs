// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface with no members of its own. new GeometricEffectScale() builds the
    /// GeometricEffectScaleClass named in its CoClass attribute.
    /// </summary>
    [ComImport, Guid("8A2DDDB6-3CB7-4BD0-A49F-DF31AE20CC69"), CoClass(typeof(GeometricEffectScaleClass))]
    public interface GeometricEffectScale : IGeometricEffect
    {
    }
}
