// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// new NAServerNetworkDirections() is routed by the CoClass attribute to
    /// NAServerNetworkDirectionsClass; every member the caller uses comes from
    /// INAServerNetworkDirections.
    /// </summary>
    [ComImport, Guid("26ED0B32-49CA-484E-89F1-77872C6F218A"), CoClass(typeof(NAServerNetworkDirectionsClass))]
    public interface NAServerNetworkDirections : INAServerNetworkDirections
    {
    }
}
