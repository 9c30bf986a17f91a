// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new DEGeometricNetworkType() creates DEGeometricNetworkTypeClass through the CoClass
    /// attribute; the interface offers no members, so any call needs a cast first.
    /// </summary>
    [ComImport, Guid("C2263C5D-8ACE-4195-B8B5-5B59EA169D6E"), CoClass(typeof(DEGeometricNetworkTypeClass))]
    public interface DEGeometricNetworkType
    {
    }
}
