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
    /// The CoClass attribute makes new NetworkForwardStar() create a NetworkForwardStarClass; the
    /// interface adds no members to INetworkForwardStar.
    /// </summary>
    [ComImport, Guid("32386AA6-837F-4BC0-8E8D-6BDBCAE1D5D1"), CoClass(typeof(NetworkForwardStarClass))]
    public interface NetworkForwardStar : INetworkForwardStar
    {
    }
}
