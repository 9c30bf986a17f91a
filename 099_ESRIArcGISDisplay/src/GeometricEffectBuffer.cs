// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A coclass interface with an empty body. Its members are those of IGeometricEffect, and new
    /// GeometricEffectBuffer() instantiates GeometricEffectBufferClass.
    /// </summary>
    [ComImport, Guid("0AE80BDA-E7D6-423D-BCF0-EE718C7DDB78"), CoClass(typeof(GeometricEffectBufferClass))]
    public interface GeometricEffectBuffer : IGeometricEffect
    {
    }
}
