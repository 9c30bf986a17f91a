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
    /// CoClass links this interface to NetworkTravelModeClass, so new creates that coclass; no
    /// members are added beyond INetworkTravelMode.
    /// </summary>
    [ComImport, Guid("8FB44ADA-12AA-4B55-9F74-56D60F1739E1"), CoClass(typeof(NetworkTravelModeClass))]
    public interface NetworkTravelMode : INetworkTravelMode
    {
    }
}
