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
    /// Interface constructible with new, which instantiates NetworkForwardStarAdjacenciesClass; its
    /// empty body exposes exactly the INetworkForwardStarAdjacencies members.
    /// </summary>
    [ComImport, Guid("5C7C3896-5FDB-47FB-B90C-408211C86188"), CoClass(typeof(NetworkForwardStarAdjacenciesClass))]
    public interface NetworkForwardStarAdjacencies : INetworkForwardStarAdjacencies
    {
    }
}
