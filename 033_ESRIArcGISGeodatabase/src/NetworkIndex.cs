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
    /// Maps new NetworkIndex() to the NetworkIndexClass coclass; the empty body means INetworkIndex
    /// supplies all of its members.
    /// </summary>
    [ComImport, Guid("22E26C9D-944A-47D8-8B55-F2D6675D0B91"), CoClass(typeof(NetworkIndexClass))]
    public interface NetworkIndex : INetworkIndex
    {
    }
}
