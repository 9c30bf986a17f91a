// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Inherits IGeometricEffect unchanged. CoClass lets new GeometricEffectWave() instantiate
    /// GeometricEffectWaveClass directly through the interface name.
    /// </summary>
    [ComImport, Guid("A3A77C0B-14D9-4A3F-B651-587DAD1BEBF7"), CoClass(typeof(GeometricEffectWaveClass))]
    public interface GeometricEffectWave : IGeometricEffect
    {
    }
}
