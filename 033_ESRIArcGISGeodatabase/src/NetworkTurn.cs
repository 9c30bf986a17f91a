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
    /// Maps new NetworkTurn() onto NetworkTurnClass through CoClass and exposes only the inherited
    /// INetworkElement members to callers.
    /// </summary>
    [ComImport, Guid("B4A1F81D-EDD6-409B-831D-895030E20F1E"), CoClass(typeof(NetworkTurnClass))]
    public interface NetworkTurn : INetworkElement
    {
    }
}
