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
    /// Interop interface whose CoClass attribute maps new NetworkEdge() to NetworkEdgeClass; all
    /// usable members come from INetworkElement alone.
    /// </summary>
    [ComImport, Guid("78DB39B4-D509-4ECC-AD53-67D391D18D7C"), CoClass(typeof(NetworkEdgeClass))]
    public interface NetworkEdge : INetworkElement
    {
    }
}
