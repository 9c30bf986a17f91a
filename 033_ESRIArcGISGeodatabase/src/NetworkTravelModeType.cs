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
    /// Creating this interface with new yields a NetworkTravelModeTypeClass; its empty body leaves
    /// INetworkTravelModeType as the full member set.
    /// </summary>
    [ComImport, Guid("8913F499-AB43-4AB5-8D25-340CED6F99CB"), CoClass(typeof(NetworkTravelModeTypeClass))]
    public interface NetworkTravelModeType : INetworkTravelModeType
    {
    }
}
