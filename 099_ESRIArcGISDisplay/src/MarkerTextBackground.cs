// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Lets new MarkerTextBackground() create a MarkerTextBackgroundClass object, reachable only
    /// through the members inherited from IMarkerTextBackground.
    /// </summary>
    [ComImport, Guid("C202EF46-07CE-43D9-9F61-7334B0A5B2B6"), CoClass(typeof(MarkerTextBackgroundClass))]
    public interface MarkerTextBackground : IMarkerTextBackground
    {
    }
}
